using System;
using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Invoice lines (table Factor_B). The print previews find them by invoice number and type: a
    /// print preview's word, or "" for any type.
    /// </summary>
    public class DetailBis : BaseClass
    {
        public DetailBis(string databaseName) : base(databaseName)
        {
        }

        public void Detail_InsBis(string docId, string lineRef, decimal amount, int disCount, int disCount2, string disSelected, decimal fee,
                                  int maliat, string stuffGroup, string stuffSubGroup, string stuffType, string stuffSubType, decimal share,
                                  int factorNum, decimal exSome, decimal inSome, int gradeCode, decimal bazariabWeight, decimal endPriceFee,
                                  string factorType, string chkDisRate, string chkDisAmount, string chequeDescription, string chequeCode,
                                  string description, DateTime date, decimal bazariapkat, int pishnahadCode, decimal farPrice, decimal frfray,
                                  int shanavarTaen, decimal avvalieh)
        {
            Detail_InsBis2(docId, lineRef, amount, disCount, disCount2, disSelected, fee, maliat, stuffGroup, stuffSubGroup, stuffType, stuffSubType,
                           share, factorNum, exSome, inSome, gradeCode, bazariabWeight, endPriceFee, factorType, chkDisRate, chkDisAmount,
                           chequeDescription, chequeCode, description, date, bazariapkat, pishnahadCode, false, farPrice, frfray, shanavarTaen, avvalieh);
        }

        /// <summary>
        /// A line with its cost-deduction flag (pre-sale goods lines).
        /// </summary>
        public void Detail_InsBis2(string docId, string lineRef, decimal amount, int disCount, int disCount2, string disSelected, decimal fee,
                                   int maliat, string stuffGroup, string stuffSubGroup, string stuffType, string stuffSubType, decimal share,
                                   int factorNum, decimal exSome, decimal inSome, int gradeCode, decimal bazariabWeight, decimal endPriceFee,
                                   string factorType, string chkDisRate, string chkDisAmount, string chequeDescription, string chequeCode,
                                   string description, DateTime date, decimal bazariapkat, int pishnahadCode, bool kasrHazine, decimal farPrice,
                                   decimal frfray, int shanavarTaen, decimal avvalieh)
        {
            Execute("Insert Into Factor_B (Doc_Id, Line_Ref, Amount, Dis_Count, Dis_Count2, Dis_Selected, Fee, Maliat, Stuff_Group, Stuff_SubGroup, " +
                    "Stuff_Type, Stuff_SubType, Share, Factor_Num, Ex_Some, In_Some, Grade_Code, Bazariab_Weight, End_Price_Fee, Factor_Type, " +
                    "Chk_Dis_Rate, Chk_Dis_Amount, Cheque_Desc, Cheque_Code, Detail_Desc, Detail_Date, Bazariapkat, Pishnahad_Code, Kasr_Hazine, " +
                    "Far_Price, Frfray, Shanavar_Taen, Avvalieh) Values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, " +
                    "@p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32)",
                    docId, lineRef, amount, disCount, disCount2, disSelected, fee, maliat, stuffGroup, stuffSubGroup, stuffType, stuffSubType,
                    share, factorNum, exSome, inSome, gradeCode, bazariabWeight, endPriceFee, factorType.Replace('ی', 'ي'), chkDisRate, chkDisAmount,
                    chequeDescription, chequeCode, description, date, bazariapkat, pishnahadCode, kasrHazine, farPrice, frfray, shanavarTaen, avvalieh);
        }

        /// <summary>
        /// The unit price of the goods' last purchase up to the date, or 0.
        /// </summary>
        public object SelectEndBuyPriceByDate(string stCode, DateTime date)
        {
            return Scalar("Select Coalesce((Select Fee From Factor_B Where Stuff_SubType = @p0 And Factor_Type = @p2 And Detail_Date <= @p1 " +
                          "Order By Detail_Date Desc, Factor_B_Id Desc Limit 1), 0)", stCode, date, "خريد");
        }

        /// <summary>
        /// The invoice's goods lines (Line_Ref '0'): goods, amount, fee and their product.
        /// </summary>
        public DataTable SelectByTypeId(int factorNum, string factorType)
        {
            return Select("Select Stuff_Type As Stuff_Name, Amount, Fee, Amount * Fee As Total_Price From Factor_B " +
                          "Where Factor_Num = @p0 And (@p1 = '' Or Factor_Type = @p1) And Line_Ref = '0' Order By Factor_B_Id",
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
