using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Bank drafts (table Draft), by number and bank or account text.
    /// </summary>
    public class DraftBis : BaseClass
    {
        public DraftBis(string databaseName) : base(databaseName)
        {
        }

        public void Insert(string number, string date, string info, decimal amount)
        {
            Execute("Insert Into Draft (Draft_Number, Draft_Date, Draft_Info, Draft_Amount) Values (@p0, @p1, @p2, @p3)", number, date, info, amount);
        }

        /// <summary>
        /// A draft taken or given by the receipt or payment payKind payNum.
        /// </summary>
        public void Insert(string number, string date, string info, decimal amount, string payKind, int payNum)
        {
            Execute("Insert Into Draft (Draft_Number, Draft_Date, Draft_Info, Draft_Amount, Pay_Kind, Pay_Num) Values (@p0, @p1, @p2, @p3, @p4, @p5)",
                    number, date, info, amount, payKind, payNum);
        }

        /// <summary>
        /// The drafts of the receipt or payment, in the order they were written.
        /// </summary>
        public DataTable Select_Pay_Recieve(string payKind, int payNum)
        {
            return Select("Select Draft_Number, Draft_Date, Draft_Info, Draft_Amount From Draft Where Pay_Kind = @p0 And Pay_Num = @p1 Order By Draft_Id", payKind, payNum);
        }

        public void Delete(string number, string info)
        {
            Execute("Delete From Draft Where Draft_Number = @p0 And Draft_Info = @p1", number, info);
        }
    }
}
