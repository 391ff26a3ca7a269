using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Shareholders (table T_Sahamdar, with their customer row).
    /// </summary>
    public class T_SahamdarBis : BaseClass
    {
        public T_SahamdarBis(string databaseName) : base(databaseName)
        {
        }

        /// <summary>
        /// The shareholder of this customer id, under the names each print preview reads; the
        /// capital code and folder are the keys of the shareholder's balance.
        /// </summary>
        public DataTable Sahamdar_SelBis(int customerId)
        {
            return Select("Select s.Sarmaye_Code, s.Folder_Code, s.Sarmaye_Code As I_Code, s.Sarmaye_Code As ThBId, s.Sarmaye_Code As T_SahamdarId, " +
                          "s.Folder_Code As MadrakId, s.Folder_Code As EqGroupId, c.Cu_Name As I_Name, c.Cu_Adress As Address, " +
                          "c.Cu_Telephone As Tel, c.Cu_Telephone As Phone, c.Cu_Mobile As Tel2, c.Cu_Mobile As MobilePhone, c.Cu_Fax As Fax, " +
                          "c.Maliyat_Shomare, c.Sabt_Shomare From T_Sahamdar s Inner Join TblCustomer c On c.Cu_Id = s.Cu_Id Where s.Cu_Id = @p0", customerId);
        }
    }
}
