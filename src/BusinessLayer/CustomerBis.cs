using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Customers (table TblCustomer).
    /// </summary>
    public class CustomerBis : BaseClass
    {
        public CustomerBis(string databaseName) : base(databaseName)
        {
        }

        public DataTable Select()
        {
            return Select("Select Cu_Id, Cu_Name, Cu_CodeBed, Cu_CodeBes From TblCustomer Order By Cu_Name");
        }

        /// <summary>
        /// The creditor account code of the person with this name, or "" when there is none.
        /// </summary>
        public string Fetch_ElaborativeCodeCredit_ByInfo_BLL(string personInfo)
        {
            return System.Convert.ToString(Scalar("Select Cu_CodeBes From TblCustomer Where Cu_Name = @p0", personInfo));
        }
    }
}
