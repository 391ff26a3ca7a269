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
                          "Order By Detail_Date Desc, Factor_B_Id Desc Limit 1), 0)", stCode, date, FactorTypeWords.Buy);
        }

        /// <summary>
        /// The lines of an invoice (number and line type) in the order they were written, under the
        /// names of the invoice form's grid columns that each value came from, with Line_Ref and
        /// Detail_Date. A value written from one of several columns (by the line's kind) goes to
        /// each of them.
        /// </summary>
        public DataTable Select_Lines(int factorNum, string factorType)
        {
            return Select("Select Factor_B_Id As ColId, Doc_Id As ColDocId, Trim_Scale(Amount) As ColAmount, Amount As ColOmolKol, Dis_Count As ColDisCount, " +
                          "Dis_Count As ColStuffCode, Dis_Count2 As ColDisCount2, Dis_Count2 As ColBaseprice, Dis_Count2 As ColAzAnbar, Dis_Selected As ColDisSelected, " +
                          "Trim_Scale(Fee) As ColRate, Fee As ColFee, Trim_Scale(Amount * Fee) As colprice, Maliat As ColMaliat, Stuff_Group As ColStuffGroup, Stuff_SubGroup As ColStuffSubGroup, " +
                          "Stuff_Type As ColStuffType, Stuff_SubType As ColStuffSubType, Case When Line_Ref = '0' Then Stuff_SubType Else Dis_Selected End As ColStCode, " +
                          "Share As ColDisCountbehtefazArz, Grade_Code As ColGradeCode, Bazariab_Weight As ColBazariabWeight, Chk_Dis_Rate As colchkDisRate, " +
                          "Chk_Dis_Amount As colchkDisAmount, Cheque_Desc As ColCheckDescription, Cheque_Code As ColCheckCode, Bazariapkat As ColBazariapkat, " +
                          "Pishnahad_Code As ColpishnahadCode, Kasr_Hazine As ColKasrHazine, Far_Price As ColFarPrice, Frfray As ColFrfray, " +
                          "Shanavar_Taen As ColShanavarTaen, Avvalieh As ColAvvalieh, Line_Ref, Detail_Date From Factor_B " +
                          "Where Factor_Num = @p0 And Factor_Type = @p1 Order By Factor_B_Id", factorNum, factorType.Replace('ی', 'ي'));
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
