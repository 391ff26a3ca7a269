using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// The company and the print settings (the one row of table Config).
    /// </summary>
    public class ConfigBis : BaseClass
    {
        public ConfigBis(string databaseName) : base(databaseName)
        {
        }

        /// <summary>
        /// The print settings, under the names each print preview reads, and which preview the
        /// invoice form opens (Config_Factor_Print).
        /// </summary>
        public DataTable Select()
        {
            return Select("Select Config_Footnote As FactorFooter, Config_Footnote As Footnote1, Config_Footnote As Config_Vojooh_Hoghooghi_Desc, " +
                          "Config_Logo As logoAdd, Config_Print_Logo, Config_Print_Logo As Print_Logo, Config_Print_Logo As PrintLogo, " +
                          "Config_Print_Pony, Config_Print_Pony As Print_Pony, Config_Print_Pony As PrintPony, " +
                          "Config_Print_Footnote, Config_Print_Footnote As FootNoteB, Config_Print_Footnote As SellFootnote, " +
                          "Config_Print_Signature, Config_Print_Signature As Sign, Config_Print_Signature As Signature, Config_Factor_Print From Config");
        }

        /// <summary>
        /// The company, under the names each print preview reads.
        /// </summary>
        public DataTable Config_SelNameBis()
        {
            return Select("Select Company_Name, Company_Name As Co_Name, Company_Name As CompanyName, Company_EName, " +
                          "Config_Code As Co_Code, Config_Reg_No As Co_Num, Config_Reg_No As Pelak, Config_Eco_Code As Co_Eco, Config_Eco_Code As N_EcoNo, " +
                          "Config_Field As IndustryParent, Config_Add, Config_Add As Co_Address, Config_Add As Address, Config_Add1, Config_Add2, " +
                          "Config_City As GeoNameVch, Config_Zip As Zip, Config_Tel1, Config_Tel1 As Co_Tel, Config_Tel1 As Tel, Config_Tel2, Config_Tel3, " +
                          "Config_Fax, Config_Fax As Co_Fax, Config_Fax As Fax, Config_Mobile, Config_Mobile As Mobile, " +
                          "Config_Email, Config_Email As Email, Config_Web As Web From Config");
        }
    }
}
