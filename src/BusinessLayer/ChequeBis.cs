using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Cheques (table Cheque): received from persons (kind دریافتی, spent once passed on) and the
    /// company's own (kind پرداختی), by number and bank or account text.
    /// </summary>
    public class ChequeBis : BaseClass
    {
        public const string Received = "دریافتی";
        public const string Company = "پرداختی";

        public ChequeBis(string databaseName) : base(databaseName)
        {
        }

        public void Insert(string kind, string number, string date, string info, decimal amount)
        {
            Execute("Insert Into Cheque (Cheque_Kind, Cheque_Number, Cheque_Date, Cheque_Info, Cheque_Amount) Values (@p0, @p1, @p2, @p3, @p4)",
                    kind, number, date, info, amount);
        }

        /// <summary>
        /// The received cheques still in hand.
        /// </summary>
        public System.Data.DataTable SelectInHand()
        {
            return Select("Select Cheque_Id, Cheque_Number, Cheque_Date, Cheque_Info, Cheque_Amount From Cheque Where Cheque_Kind = @p0 And Not Cheque_Spent Order By Cheque_Id",
                          Received);
        }

        public void Delete(string kind, string number, string info)
        {
            Execute("Delete From Cheque Where Cheque_Kind = @p0 And Cheque_Number = @p1 And Cheque_Info = @p2", kind, number, info);
        }

        /// <summary>
        /// Marks a received cheque as passed on (spent true) or back in hand. Returns the number of
        /// cheques changed: 0 when no received cheque in the other state has that number and text.
        /// </summary>
        public int Spend(string number, string info, bool spent)
        {
            return Execute("Update Cheque Set Cheque_Spent = @p2 Where Cheque_Kind = @p3 And Cheque_Number = @p0 And Cheque_Info = @p1 And Cheque_Spent <> @p2",
                           number, info, spent, Received);
        }
    }
}
