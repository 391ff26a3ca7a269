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
        /// The cash boxes' names.
        /// </summary>
        public System.Data.DataTable Select()
        {
            return Select("Select Cash_Name From Cash Order By Cash_Id");
        }

        /// <summary>
        /// The account code of the cash box with this name, or "" when there is none.
        /// </summary>
        public string FetchCode(string cashInfo)
        {
            return System.Convert.ToString(Scalar("Select Cash_Code From Cash Where Cash_Name = @p0", cashInfo));
        }
    }
}
