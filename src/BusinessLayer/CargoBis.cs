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

        public void DeleteBy_FactorIdType(int factorNum, string factorType)
        {
            Execute("Delete From Cargo Where Factor_Num = @p0 And Factor_Type = @p1", factorNum, factorType);
        }
    }
}
