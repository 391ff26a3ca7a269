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
    }
}
