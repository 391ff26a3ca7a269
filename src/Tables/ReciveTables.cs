using System.Data;

namespace Accountancey.Tables
{
    /// <summary>
    /// The columns of the receipt form's grids, named as FrmRecive.AcceptForm1 reads the grid cells:
    /// first the values the tab's boxes give, then the flag that tells a line saved before ("1")
    /// from one added on the form ("0"). A new receipt reads one set of names and an edited one
    /// another, so the second set are computed copies (expressions) of the first.
    /// </summary>
    public static class ReciveTables
    {
        /// <summary>
        /// Cash lines: the cash box's id and name, description and amount.
        /// </summary>
        public static DataTable Cash()
        {
            DataTable table = Table("cash_ID2", "CshNum2", "colinfo2", "colAmount2", "IsOld");
            table.Columns["cash_ID2"].DataType = typeof(int);
            table.Columns["colAmount2"].DataType = typeof(decimal);
            table.Columns.Add("cash_ID", typeof(int), "cash_ID2");
            table.Columns.Add("colinfo", typeof(string), "colinfo2");
            table.Columns.Add("colAmount", typeof(decimal), "colAmount2");
            return table;
        }

        /// <summary>
        /// The customer's cheques: number, Shamsi due date, bank, description and amount.
        /// </summary>
        public static DataTable Cheques()
        {
            DataTable table = Table("colPersChequeShomare2", "colPersChequeTarikh2", "colPersonAcc2", "colPersChequeDesc", "colPersChequeAmount2", "colIsOld2");
            table.Columns["colPersChequeAmount2"].DataType = typeof(decimal);
            table.Columns.Add("PersChequeShomare", typeof(string), "colPersChequeShomare2");
            table.Columns.Add("PersChequeTarikh", typeof(string), "colPersChequeTarikh2");
            table.Columns.Add("PersonAcc", typeof(string), "colPersonAcc2");
            table.Columns.Add("PersChequeAmount", typeof(decimal), "colPersChequeAmount2");
            return table;
        }

        /// <summary>
        /// Drafts paid into the company's bank accounts: number, Shamsi date, the account and its
        /// code, description and amount.
        /// </summary>
        public static DataTable Drafts()
        {
            DataTable table = Table("colChNumber", "colChDate", "colAccount", "colACNum", "colDescription", "colChAmount", "colIsOld");
            table.Columns["colChAmount"].DataType = typeof(decimal);
            table.Columns.Add("colReceiveFrom", typeof(string), "colAccount");
            table.Columns.Add("colNum", typeof(string), "colChNumber");
            table.Columns.Add("colDate", typeof(string), "colChDate");
            table.Columns.Add("colInfo", typeof(string), "colAccount");
            table.Columns.Add("colAmount", typeof(decimal), "colChAmount");
            return table;
        }

        /// <summary>
        /// A table of text columns with these names.
        /// </summary>
        internal static DataTable Table(params string[] columns)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
            {
                table.Columns.Add(column, typeof(string));
            }
            return table;
        }
    }
}
