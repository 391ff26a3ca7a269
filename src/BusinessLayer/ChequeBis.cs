using System.Data;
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
        /// A cheque taken or given by the receipt or payment payKind payNum; one written again keeps
        /// its state (spent, and the payment spentPayNum that passed it on).
        /// </summary>
        public void Insert(string kind, string number, string date, string info, decimal amount, string payKind, int payNum, bool spent = false, object spentPayNum = null)
        {
            Execute("Insert Into Cheque (Cheque_Kind, Cheque_Number, Cheque_Date, Cheque_Info, Cheque_Amount, Pay_Kind, Pay_Num, Cheque_Spent, Spent_Pay_Num) " +
                    "Values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", kind, number, date, info, amount, payKind, payNum, spent, spentPayNum);
        }

        /// <summary>
        /// The cheques of this kind taken or given by the receipt or payment, in the order they were written.
        /// </summary>
        public DataTable Select_Pay_Recieve(string kind, string payKind, int payNum)
        {
            return Select("Select Cheque_Number, Cheque_Date, Cheque_Info, Cheque_Amount From Cheque Where Cheque_Kind = @p0 And Pay_Kind = @p1 And Pay_Num = @p2 Order By Cheque_Id",
                          kind, payKind, payNum);
        }

        /// <summary>
        /// The banks (or accounts) of the cheques of this kind written so far.
        /// </summary>
        public DataTable Select_Info(string kind)
        {
            return Select("Select Distinct Cheque_Info From Cheque Where Cheque_Kind = @p0 Order By Cheque_Info", kind);
        }

        /// <summary>
        /// The received cheques still in hand.
        /// </summary>
        public System.Data.DataTable SelectInHand()
        {
            return Select("Select Cheque_Id, Cheque_Number, Cheque_Date, Cheque_Info, Cheque_Amount From Cheque Where Cheque_Kind = @p0 And Not Cheque_Spent Order By Cheque_Id",
                          Received);
        }

        /// <summary>
        /// Passes the received cheque in hand on with the payment payNum: 0 when it is no longer in
        /// hand, else 1.
        /// </summary>
        public int Pass_On(int chequeId, int payNum)
        {
            return Execute("Update Cheque Set Cheque_Spent = True, Spent_Pay_Num = @p1 Where Cheque_Id = @p0 And Cheque_Kind = @p2 And Not Cheque_Spent",
                           chequeId, payNum, Received);
        }

        /// <summary>
        /// The received cheques passed on with the payment payNum are in hand again.
        /// </summary>
        public void Take_Back(int payNum)
        {
            Execute("Update Cheque Set Cheque_Spent = False, Spent_Pay_Num = Null Where Spent_Pay_Num = @p0", payNum);
        }

        /// <summary>
        /// The received cheques passed on with the payment payNum, in the columns of SelectInHand.
        /// </summary>
        public DataTable Select_Passed_On(int payNum)
        {
            return Select("Select Cheque_Id, Cheque_Number, Cheque_Date, Cheque_Info, Cheque_Amount From Cheque Where Spent_Pay_Num = @p0 Order By Cheque_Id", payNum);
        }

        /// <summary>
        /// A cheque book of the company's bank account info: leaves numbered from first on.
        /// </summary>
        public void Insert_Book(string info, long first, int leaves)
        {
            Execute("Insert Into Cheque_Book (Acc_Info, First_Number, Leaves) Values (@p0, @p1, @p2)", info, first, leaves);
        }

        /// <summary>
        /// The lowest leaf of the account's cheque books that no company cheque has taken and is
        /// not among taken, or "" when there is none.
        /// </summary>
        public string Next_Number(string info, string[] taken)
        {
            return System.Convert.ToString(Scalar("Select Min(n)::text From Cheque_Book b, generate_series(b.First_Number, b.First_Number + b.Leaves - 1) n " +
                                                  "Where b.Acc_Info = @p0 And n::text <> All(@p1) And Not Exists (Select 1 From Cheque c " +
                                                  "Where c.Cheque_Kind = @p2 And c.Cheque_Info = b.Acc_Info And c.Cheque_Number = n::text)", info, taken, Company));
        }

        /// <summary>
        /// Deletes the cheques of this kind, number and text; gives their number, text, spent flag
        /// and the payment that passed them on.
        /// </summary>
        public DataTable Delete(string kind, string number, string info)
        {
            return Select("Delete From Cheque Where Cheque_Kind = @p0 And Cheque_Number = @p1 And Cheque_Info = @p2 " +
                          "Returning Cheque_Number, Cheque_Info, Cheque_Spent, Spent_Pay_Num", kind, number, info);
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
