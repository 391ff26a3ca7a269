using System;
using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Invoice headers (table Factor). Types are stored with the Arabic yeh (ي).
    /// </summary>
    public class FactorBis : BaseClass
    {
        public FactorBis(string databaseName) : base(databaseName)
        {
        }

        /// <summary>
        /// Per customer, the totals of the final sale and purchase invoices dated from 'from' up
        /// to, not including, 'to'.
        /// </summary>
        public DataTable Select_Season_Totals(DateTime from, DateTime to)
        {
            return Select("Select c.Cu_Name As \"مشتری\", " +
                          "Sum(Case When f.Factor_Type = @p2 Then f.Factor_Final_Price Else 0 End) As \"جمع فروش\", " +
                          "Sum(Case When f.Factor_Type = @p3 Then f.Factor_Final_Price Else 0 End) As \"جمع خرید\" " +
                          "From Factor f Inner Join TblCustomer c On c.Cu_Id = f.Cu_Id " +
                          "Where f.Factor_Date >= @p0 And f.Factor_Date < @p1 And Not f.Pre_Factor " +
                          "Group By c.Cu_Name Order By c.Cu_Name", from, to, "فروش", "خريد");
        }

        /// <summary>
        /// The next free number of the type's final or pre-invoices.
        /// </summary>
        public int Top_Num(string factorType, bool preFactor)
        {
            return Convert.ToInt32(Scalar("Select Coalesce(Max(Factor_Num), 0) + 1 From Factor Where Factor_Type = @p0 And Pre_Factor = @p1", factorType, preFactor));
        }

        /// <summary>
        /// True when an invoice of the type already carries the typed number.
        /// </summary>
        public bool Exist_Paper_Num(string factorType, string paperNum)
        {
            return Convert.ToInt32(Scalar("Select Count(*) From Factor Where Factor_Type = @p0 And Factor_Paper_Num = @p1", factorType, paperNum)) > 0;
        }

        public void Insert(int factorNum, string factorType, bool preFactor, int customerId, DateTime date, decimal finalPrice,
                           string paperNum, string description, bool arzCheck, decimal arz)
        {
            Execute("Insert Into Factor (Factor_Num, Factor_Type, Pre_Factor, Cu_Id, Factor_Date, Factor_Final_Price, Factor_Paper_Num, " +
                    "Factor_Desc, Factor_Arz_Check, Factor_Arz) Values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                    factorNum, factorType, preFactor, customerId, date, finalPrice, paperNum, description, arzCheck, arz);
        }

        /// <summary>
        /// Rewrites the header found by type, old number and old pre-invoice flag, and gives it the
        /// new number and flag. Returns the number of headers changed (0 when another user deleted
        /// it meanwhile).
        /// </summary>
        public int Update(string factorType, int oldNum, bool oldPreFactor, int factorNum, bool preFactor, int customerId, DateTime date,
                          decimal finalPrice, string paperNum, string description, bool arzCheck, decimal arz)
        {
            return Execute("Update Factor Set Factor_Num = @p3, Pre_Factor = @p4, Cu_Id = @p5, Factor_Date = @p6, Factor_Final_Price = @p7, " +
                           "Factor_Paper_Num = @p8, Factor_Desc = @p9, Factor_Arz_Check = @p10, Factor_Arz = @p11 " +
                           "Where Factor_Type = @p0 And Factor_Num = @p1 And Pre_Factor = @p2",
                           factorType, oldNum, oldPreFactor, factorNum, preFactor, customerId, date, finalPrice, paperNum, description, arzCheck, arz);
        }

        /// <summary>
        /// The rate of the customer's last currency invoice, or null when there is none.
        /// </summary>
        public object Last_Arz(int customerId)
        {
            return Scalar("Select Factor_Arz From Factor Where Cu_Id = @p0 And Factor_Arz_Check Order By Factor_Date Desc, Factor_Id Desc Limit 1", customerId);
        }

        public void Update_Factor_Sanad_Code(string factorType, int factorNum, bool preFactor, int sanadCode)
        {
            Execute("Update Factor Set Sanad_Code = @p3 Where Factor_Type = @p0 And Factor_Num = @p1 And Pre_Factor = @p2", factorType, factorNum, preFactor, sanadCode);
        }
    }
}
