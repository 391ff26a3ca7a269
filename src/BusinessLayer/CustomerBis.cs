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
        /// The customers as the receipt and payment forms list them: Person_Id, Person_Code, their
        /// name, creditor and debtor account codes and type.
        /// </summary>
        public DataTable Select_Person()
        {
            return Select("Select Cu_Id As \"Person_Id\", Cu_Code As \"Person_Code\", Cu_Name As \"Person_Name\", Cu_CodeBes As \"Cu_CodeBes\", " +
                          "Cu_CodeBed As \"Cu_CodeBed\", Cu_Type As \"Cu_Type\" From TblCustomer Order By Cu_Name");
        }

        /// <summary>
        /// The creditor account code of the person with this name, or "" when there is none.
        /// </summary>
        public string Fetch_ElaborativeCodeCredit_ByInfo_BLL(string personInfo)
        {
            return System.Convert.ToString(Scalar("Select Cu_CodeBes From TblCustomer Where Cu_Name = @p0", personInfo));
        }

        /// <summary>
        /// The customer, under the names each print preview reads; CustomerId and the group
        /// columns are the keys of the customer's balance.
        /// </summary>
        public DataTable Customet_SelectBis(int customerId)
        {
            return Select("Select Cu_Id, Cu_Code, Cu_Code As Code, Cu_Code As CustomerId, Cu_Name As Name, " +
                          "Group_Code, Group_Code As MadrakId, Group_Code As EqGroupId, Group_Code As Folder_Code, " +
                          "Cu_Adress As Address, Cu_City As City, Cu_Telephone As TelNum, Cu_Telephone As Phone, '' As TelNum2, " +
                          "Cu_Mobile As Mobile, Cu_Mobile As MobilePhone, Cu_Fax As Fax, Cu_Email As Email, '' As NetSite, '' As SystemImageId, " +
                          "Maliyat_Shomare, Sabt_Shomare, '' As VahedName, '' As Cu_Sarmaye_SabtName, '' As TimeSabtName " +
                          "From TblCustomer Where Cu_Id = @p0", customerId);
        }
    }
}
