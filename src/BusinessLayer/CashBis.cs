using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Cash boxes (table Cash).
    /// </summary>
    public class CashBis : BaseClass
    {
        public CashBis(string databaseName) : base(databaseName)
        {
        }

        /// <summary>
        /// The account code of the cash box with this name, or "" when there is none.
        /// </summary>
        public string FetchCode(string cashInfo)
        {
            return System.Convert.ToString(Scalar("Select Cash_Code From Cash Where Cash_Name = @p0", cashInfo));
        }

        public DataTable Select()
        {
            return Select("Select Cash_Id, Cash_Name From Cash Order By Cash_Name");
        }

        /// <summary>
        /// Money put into the cash box by the receipt or payment payKind payNum (taken out when
        /// negative).
        /// </summary>
        public void Insert_Account(int cashId, decimal amount, string description, string payKind, int payNum)
        {
            Execute("Insert Into Cash_Account (Cash_Id, Amount, Account_Desc, Pay_Kind, Pay_Num) Values (@p0, @p1, @p2, @p3, @p4)",
                    cashId, amount, description, payKind, payNum);
        }

        /// <summary>
        /// Takes back one line of that amount in the cash box written by the receipt or payment.
        /// </summary>
        public void Delete_Account(int cashId, decimal amount, string payKind, int payNum)
        {
            Execute("Delete From Cash_Account Where Account_Id = (Select Min(Account_Id) From Cash_Account " +
                    "Where Cash_Id = @p0 And Amount = @p1 And Pay_Kind = @p2 And Pay_Num = @p3)", cashId, amount, payKind, payNum);
        }

        /// <summary>
        /// The cash lines of the receipt or payment, in the order they were written.
        /// </summary>
        public DataTable Select_Account(string payKind, int payNum)
        {
            return Select("Select a.Cash_Id, c.Cash_Name, a.Account_Desc, a.Amount From Cash_Account a Inner Join Cash c On c.Cash_Id = a.Cash_Id " +
                          "Where a.Pay_Kind = @p0 And a.Pay_Num = @p1 Order By a.Account_Id", payKind, payNum);
        }
    }
}
