using System;
using System.Data;
using System.Globalization;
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
        /// Per customer (by id: two may share a name), the totals of the final sale and purchase
        /// invoices dated from 'from' up to, not including, 'to'.
        /// </summary>
        public DataTable Select_Season_Totals(DateTime from, DateTime to)
        {
            return Select("Select c.Cu_Name As \"مشتری\", " +
                          "Sum(Case When f.Factor_Type = @p2 Then f.Factor_Final_Price Else 0 End) As \"جمع فروش\", " +
                          "Sum(Case When f.Factor_Type = @p3 Then f.Factor_Final_Price Else 0 End) As \"جمع خرید\" " +
                          "From Factor f Inner Join TblCustomer c On c.Cu_Id = f.Cu_Id " +
                          "Where f.Factor_Date >= @p0 And f.Factor_Date < @p1 And Not f.Pre_Factor " +
                          "Group By c.Cu_Id, c.Cu_Name Order By c.Cu_Name", from, to, FactorTypeWords.Sale, FactorTypeWords.Buy);
        }

        /// <summary>
        /// The next free number of the invoices whose lines carry the same type: the type's final
        /// invoices, or the pre-invoices of every type together with the final pre-sales, whose
        /// lines are all typed پيش فروش (lines are found by number and type).
        /// </summary>
        public int Top_Num(string factorType, bool preFactor)
        {
            return Convert.ToInt32(Scalar("Select Coalesce(Max(Factor_Num), 0) + 1 From Factor Where Case When Pre_Factor Then @p2 Else Factor_Type End = " +
                                          "Case When @p1 Then @p2 Else @p0 End", factorType, preFactor, FactorTypeWords.PreSale));
        }

        /// <summary>
        /// The header of the invoice of this type, number and pre-invoice flag (no row when none).
        /// </summary>
        public DataTable Select_Factor(string factorType, int factorNum, bool preFactor)
        {
            return Select("Select * From Factor Where Factor_Type = @p0 And Factor_Num = @p1 And Pre_Factor = @p2", factorType, factorNum, preFactor);
        }

        /// <summary>
        /// True when an invoice of the type already carries the typed number.
        /// </summary>
        public bool Exist_Paper_Num(string factorType, string paperNum)
        {
            return Convert.ToInt32(Scalar("Select Count(*) From Factor Where Factor_Type = @p0 And Factor_Paper_Num = @p1", factorType, paperNum)) > 0;
        }

        public void Insert(int factorNum, string factorType, bool preFactor, int customerId, DateTime date, decimal finalPrice,
                           string paperNum, string description, bool arzCheck, decimal arz, decimal fraction, decimal tax, decimal costs, decimal payed)
        {
            Execute("Insert Into Factor (Factor_Num, Factor_Type, Pre_Factor, Cu_Id, Factor_Date, Factor_Final_Price, Factor_Paper_Num, " +
                    "Factor_Desc, Factor_Arz_Check, Factor_Arz, Factor_Fraction, Factor_Tax, Factor_Costs, Factor_Payed) " +
                    "Values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)",
                    factorNum, factorType, preFactor, customerId, date, finalPrice, paperNum, description, arzCheck, arz, fraction, tax, costs, payed);
        }

        /// <summary>
        /// Rewrites the header found by type, old number and old pre-invoice flag, and gives it the
        /// new number and flag. Returns the number of headers changed (0 when another user deleted
        /// it meanwhile).
        /// </summary>
        public int Update(string factorType, int oldNum, bool oldPreFactor, int factorNum, bool preFactor, int customerId, DateTime date,
                          decimal finalPrice, string paperNum, string description, bool arzCheck, decimal arz, decimal fraction, decimal tax,
                          decimal costs, decimal payed)
        {
            return Execute("Update Factor Set Factor_Num = @p3, Pre_Factor = @p4, Cu_Id = @p5, Factor_Date = @p6, Factor_Final_Price = @p7, " +
                           "Factor_Paper_Num = @p8, Factor_Desc = @p9, Factor_Arz_Check = @p10, Factor_Arz = @p11, Factor_Fraction = @p12, " +
                           "Factor_Tax = @p13, Factor_Costs = @p14, Factor_Payed = @p15 Where Factor_Type = @p0 And Factor_Num = @p1 And Pre_Factor = @p2",
                           factorType, oldNum, oldPreFactor, factorNum, preFactor, customerId, date, finalPrice, paperNum, description, arzCheck, arz,
                           fraction, tax, costs, payed);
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

        /// <summary>
        /// The invoice of this number, type (a print preview's word, or "" for any) and pre-sale
        /// flag, with its customer and its totals under the names each print preview reads: the sum
        /// of its lines, the fraction, tax, costs, final price and paid amount, and its Shamsi date
        /// (Year, Main_Date as yyyymmdd, Shamsi_Date as yyyy/mm/dd).
        /// </summary>
        public DataTable Factor_select(int factorNum, string factorType, bool preFactor)
        {
            DataTable table = Select("Select f.Factor_Id As num, f.Factor_Num As F_No, f.Factor_Num As FactorNo, f.Factor_Type As FactorType, " +
                "f.Factor_Date, f.Factor_Date As Pdate, f.Factor_Date As FactorDate, Not f.Pre_Factor As FactorStatus, True As NumFactor, " +
                "f.Factor_Desc As BuyMethod, f.Factor_Desc As FooterNote, f.Factor_Desc As Factor_Other_Desc, f.Factor_Unit_Id As FactorUnitId, " +
                "f.Cu_Id, f.Cu_Id As CuId, f.Cu_Id As FK_CustomerId, c.Cu_Type, c.Cu_Type As CuType, c.Cu_Name As CU_Name, " +
                "c.Cu_Name As CustomerFName, '' As CustomerLName, '' As CustomerTitle, c.Cu_Adress, c.Cu_Telephone, c.Cu_Mobile, " +
                "s.Total As FAmount, s.Total As FactorSumPrice, s.Total As Jam, s.Total As Factor_Sum_Price, " +
                "f.Factor_Fraction As Discount, f.Factor_Fraction As Takhfif, f.Factor_Fraction As Factor_Off, " +
                "f.Factor_Tax As Taxes, f.Factor_Tax As Maliat, f.Factor_Tax As Factor_Vat, f.Factor_Tax As Factor_Arzesh_Afzoode, " +
                "f.Factor_Costs As Charge, f.Factor_Costs As Ezafat, f.Factor_Costs As Factor_Other_Price, " +
                "0 As FAdded, 0 As Paper_Tax, 0 As Ponisord, 0 As Factor_Avarez, " +
                "f.Factor_Final_Price, f.Factor_Final_Price As PAmount, f.Factor_Final_Price As FactorPrice, f.Factor_Final_Price As Factor_Jam_Avarez, " +
                "f.Factor_Final_Price - f.Factor_Tax As Factor_Mashmoul_Maliyat, f.Factor_Payed As Payed, " +
                "f.Factor_Payed >= f.Factor_Final_Price As Payment_Factor_Complete, (f.Factor_Final_Price - f.Factor_Payed)::Text As Payment_desc " +
                "From Factor f Left Join TblCustomer c On c.Cu_Id = f.Cu_Id " +
                "Cross Join Lateral (Select Coalesce(Sum(b.Amount * b.Fee), 0) As Total From Factor_B b Where b.Factor_Num = f.Factor_Num " +
                "And b.Line_Ref = '0' And b.Factor_Type = Case When f.Pre_Factor Then @p3 Else f.Factor_Type End) s " +
                "Where f.Factor_Num = @p0 And (@p1 = '' Or f.Factor_Type = @p1) And f.Pre_Factor = @p2 Order By f.Factor_Id",
                factorNum, FactorTypeWords.Stored(factorType), preFactor, FactorTypeWords.PreSale);
            table.Columns.Add("Year", typeof(int));
            table.Columns.Add("Main_Date", typeof(decimal));
            table.Columns.Add("Shamsi_Date", typeof(string));
            PersianCalendar calendar = new PersianCalendar();
            foreach (DataRow row in table.Rows)
            {
                DateTime date = (DateTime)row["Factor_Date"];
                int year = calendar.GetYear(date), month = calendar.GetMonth(date), day = calendar.GetDayOfMonth(date);
                row["Year"] = year;
                row["Main_Date"] = year * 10000 + month * 100 + day;
                row["Shamsi_Date"] = year + "/" + month.ToString("00") + "/" + day.ToString("00");
            }
            return table;
        }
    }
}
