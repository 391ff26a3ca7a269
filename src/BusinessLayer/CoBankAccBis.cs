using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// The company's bank accounts (table CoBankAcc).
    /// </summary>
    public class CoBankAccBis : BaseClass
    {
        public CoBankAccBis(string databaseName) : base(databaseName)
        {
        }

        /// <summary>
        /// The bank accounts as the lists show them.
        /// </summary>
        public System.Data.DataTable Select()
        {
            return Select("Select Acc_Info From CoBankAcc Order By Acc_Id");
        }

        /// <summary>
        /// The account code of the bank account shown as this text, or "" when there is none.
        /// </summary>
        public string FetchCode(string bankInfo)
        {
            return System.Convert.ToString(Scalar("Select Acc_Code From CoBankAcc Where Acc_Info = @p0", bankInfo));
        }
    }
}
