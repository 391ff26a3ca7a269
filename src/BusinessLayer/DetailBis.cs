using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Invoice lines (table Factor_B), found by invoice number and type: a print preview's word,
    /// or "" for any type.
    /// </summary>
    public class DetailBis : BaseClass
    {
        public DetailBis(string databaseName) : base(databaseName)
        {
        }

        /// <summary>
        /// The invoice's lines: goods, amount, fee and their product.
        /// </summary>
        public DataTable SelectByTypeId(int factorNum, string factorType)
        {
            return Select("Select Stuff_Name, Amount, Fee, Amount * Fee As Total_Price From Factor_B " +
                          "Where Factor_Num = @p0 And (@p1 = '' Or Factor_Type = @p1) Order By Factor_B_Id",
                          factorNum, FactorTypeWords.Stored(factorType));
        }

        /// <summary>
        /// What has been paid on the invoices of this number and type.
        /// </summary>
        public DataTable SelectPaymentByTypeId(int factorNum, string factorType)
        {
            return Select("Select Factor_Payed From Factor Where Factor_Num = @p0 And (@p1 = '' Or Factor_Type = @p1)",
                          factorNum, FactorTypeWords.Stored(factorType));
        }

        /// <summary>
        /// A row for each invoice of this number that has a fraction.
        /// </summary>
        public DataTable SelectFraction(int factorNum)
        {
            return Select("Select Factor_Id, Factor_Fraction From Factor Where Factor_Num = @p0 And Factor_Fraction <> 0", factorNum);
        }

        /// <summary>
        /// A row for each invoice of this number that has costs added.
        /// </summary>
        public DataTable SelectIncreases(int factorNum)
        {
            return Select("Select Factor_Id, Factor_Costs From Factor Where Factor_Num = @p0 And Factor_Costs <> 0", factorNum);
        }
    }
}
