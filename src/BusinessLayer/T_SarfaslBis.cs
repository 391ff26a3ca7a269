using System;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Balances of the customers' and shareholders' accounts, from their final sale, purchase and
    /// sale-return invoices dated before a day: what is still to be paid on purchases and returns,
    /// less what is still to be paid on sales (so a customer who owes has a negative balance). A
    /// customer's receipts (money received from them) add to it and payments to them take off.
    /// </summary>
    public class T_SarfaslBis : BaseClass
    {
        private const string Balance = "Select Coalesce(Sum(Case When f.Factor_Type = @p0 Then f.Factor_Payed - f.Factor_Final_Price " +
                                       "Else f.Factor_Final_Price - f.Factor_Payed End), 0) From Factor f Inner Join TblCustomer c On c.Cu_Id = f.Cu_Id ";
        private const string PayRecieve = "Select Coalesce(Sum(Case When p.Pay_Kind = @p0 Then p.Amount Else -p.Amount End), 0) From Pay_Recieve p " +
                                          "Inner Join TblCustomer c On c.Cu_Id = p.Cu_Id Where c.Cu_Code = @p1 And Coalesce(c.Group_Code, '') = @p2 And p.Pay_Date < @p3";
        private const string Final = " And f.Factor_Date < @p3 And Not f.Pre_Factor And f.Factor_Type In (@p0, @p4, @p5)";

        public T_SarfaslBis(string databaseName) : base(databaseName)
        {
        }

        /// <summary>
        /// The balance of the customer with this code and group before the given day.
        /// </summary>
        public decimal Fetch_Customer_Price_BLL(string customerCode, string groupCode, DateTime date)
        {
            return Convert.ToDecimal(Scalar(Balance + "Where c.Cu_Code = @p1 And Coalesce(c.Group_Code, '') = @p2" + Final,
                FactorTypeWords.Sale, customerCode, groupCode, date.Date, FactorTypeWords.Buy, FactorTypeWords.SaleReturn))
                   + Convert.ToDecimal(Scalar(PayRecieve, T_Pay_RecieveBis.Recieve, customerCode, groupCode, date.Date));
        }

        /// <summary>
        /// The balance of the shareholder with this capital code and folder, under the capital
        /// heading colCode, before the given day.
        /// </summary>
        public decimal Fetch_Sahamdar_Price_BLL(string colCode, string sarmayeCode, string folderCode, DateTime date)
        {
            return Convert.ToDecimal(Scalar(Balance + "Inner Join T_Sahamdar s On s.Cu_Id = c.Cu_Id " +
                "Where s.Sarmaye_Code = @p1 And s.Folder_Code = @p2 And s.Col_Code = @p6" + Final,
                FactorTypeWords.Sale, sarmayeCode, folderCode, date.Date, FactorTypeWords.Buy, FactorTypeWords.SaleReturn, colCode))
                   + Convert.ToDecimal(Scalar("Select Coalesce(Sum(Case When p.Pay_Kind = @p0 Then p.Amount Else -p.Amount End), 0) From Pay_Recieve p " +
                                              "Inner Join T_Sahamdar s On s.Cu_Id = p.Cu_Id Where s.Sarmaye_Code = @p1 And s.Folder_Code = @p2 " +
                                              "And s.Col_Code = @p4 And p.Pay_Date < @p3", T_Pay_RecieveBis.Recieve, sarmayeCode, folderCode, date.Date, colCode));
        }
    }
}
