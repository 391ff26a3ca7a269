/*
 * Records and clears the goods that pre-sale invoices reserve, keyed by invoice number. Each call
 * runs one statement on its own connection through BaseClass.Execute.
 */
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Goods reserved by pre-sale invoices (table Stuff_Reserved).
    /// </summary>
    public class Stuff_ReservedBis : BaseClass
    {
        public Stuff_ReservedBis(string databaseName) : base(databaseName)
        {
        }

        public void Insert(int factorNum, string stCode, int amount)
        {
            Execute("Insert Into Stuff_Reserved (Factor_Num, St_Code, Amount) Values (@p0, @p1, @p2)", factorNum, stCode, amount);
        }

        /// <summary>
        /// Removes every reservation row with this invoice number; an invoice with none simply
        /// affects zero rows.
        /// </summary>
        public void DeleteByFactorId(int factorNum)
        {
            Execute("Delete From Stuff_Reserved Where Factor_Num = @p0", factorNum);
        }
    }
}
