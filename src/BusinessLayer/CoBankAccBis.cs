using System.Data;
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
        /// The account code of the bank account shown as this text, or "" when there is none.
        /// </summary>
        public string FetchCode(string bankInfo)
        {
            return System.Convert.ToString(Scalar("Select Acc_Code From CoBankAcc Where Acc_Info = @p0", bankInfo));
        }

        public DataTable Select()
        {
            return Select("Select Acc_Id, Acc_Info, Acc_Code From CoBankAcc Order By Acc_Info");
        }
    }
}
