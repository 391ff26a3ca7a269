/*
 * Stores, lists and deletes the cargo records of an invoice through BaseClass's parameterised
 * Execute and Select. All three key rows by the same invoice number and type, and the type is
 * stored exactly as passed. A caller must therefore pass the same type text later for the rows to
 * be found again.
 */
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Cargo sent with an invoice (table Cargo).
    /// </summary>
    public class CargoBis : BaseClass
    {
        public CargoBis(string databaseName) : base(databaseName)
        {
        }

        public void Insert(int factorNum, string factorType, string company, string carNumber, string cargoPakage, string cargoMain, string reception,
                           decimal insuranceTot, string sendDescription, string destination)
        {
            // The ten values bind to @p0 to @p9 in order, so the argument order must follow the
            // column list.
            Execute("Insert Into Cargo (Factor_Num, Factor_Type, Company, Car_Number, Cargo_Pakage, Cargo_Main, Reception, Insurance_Tot, Send_Description, Destination) " +
                    "Values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                    factorNum, factorType, company, carNumber, cargoPakage, cargoMain, reception, insuranceTot, sendDescription, destination);
        }

        /// <summary>
        /// The invoice's cargo, first one first.
        /// </summary>
        public System.Data.DataTable SelectBy_FactorIdType(int factorNum, string factorType)
        {
            return Select("Select * From Cargo Where Factor_Num = @p0 And Factor_Type = @p1 Order By Cargo_Id", factorNum, factorType);
        }

        public void DeleteBy_FactorIdType(int factorNum, string factorType)
        {
            // Removes every cargo row of that invoice; nothing happens when none match.
            Execute("Delete From Cargo Where Factor_Num = @p0 And Factor_Type = @p1", factorNum, factorType);
        }
    }
}
