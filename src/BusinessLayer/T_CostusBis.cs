using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Instalment plans of customers (table Costus).
    /// </summary>
    public class T_CostusBis : BaseClass
    {
        public T_CostusBis(string databaseName) : base(databaseName)
        {
        }

        /// <summary>
        /// The customer's plan, if any: its id, total, instalment price and what has been paid.
        /// </summary>
        public DataTable Select_By_Customer(int customerId)
        {
            return Select("Select Costus_Id, Costus_Price, Period_Price, Payed From Costus Where Cu_Id = @p0 Order By Costus_Id Limit 1", customerId);
        }

        /// <summary>
        /// Adds to what has been paid on the plan (a negative amount takes back).
        /// </summary>
        public void UpdatePayed(int costusId, decimal amount)
        {
            Execute("Update Costus Set Payed = Payed + @p1 Where Costus_Id = @p0", costusId, amount);
        }
    }
}
