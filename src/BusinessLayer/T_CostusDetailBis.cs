using System;
using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// The instalments of the plans (table Costus_Detail), in Detail_Id order.
    /// </summary>
    public class T_CostusDetailBis : BaseClass
    {
        private const string Columns = "Select Detail_Id As \"Detail_Id\", Cost_Date As \"Cost_Date\", Payed As \"Payed\", Pay_Recieve_Id As \"Pay_Recieve_Id\", " +
                                       "Type As \"Type\", Debtor As \"Debtor\" From Costus_Detail Where Costus_Id = @p0 ";

        public T_CostusDetailBis(string databaseName) : base(databaseName)
        {
        }

        public DataTable Select(int costusId)
        {
            return Select(Columns + "Order By Detail_Id", costusId);
        }

        /// <summary>
        /// The paid instalments, the last first.
        /// </summary>
        public DataTable Select_PayedCostus_OrderById_Decs(int costusId)
        {
            return Select(Columns + "And Payed Order By Detail_Id Desc", costusId);
        }

        /// <summary>
        /// Sets an instalment's date, paid flag, receipt, marker and the amount paid on it (Debtor).
        /// </summary>
        public void UpdateById(int detailId, DateTime date, bool payed, int payRecieveId, string type, decimal amount)
        {
            Execute("Update Costus_Detail Set Cost_Date = @p1, Payed = @p2, Pay_Recieve_Id = @p3, Type = @p4, Debtor = @p5 Where Detail_Id = @p0",
                    detailId, date, payed, payRecieveId, type, amount);
        }
    }
}
