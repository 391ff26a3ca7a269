using System;
using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Receipts from customers and payments to them (table Pay_Recieve), each kind numbered on its
    /// own: an object serves the kind it is made with.
    /// </summary>
    public class T_Pay_RecieveBis : BaseClass
    {
        public const string Recieve = "دريافت";
        public const string Pay = "پرداخت";

        private readonly string Kind;

        public T_Pay_RecieveBis(string databaseName, string kind) : base(databaseName)
        {
            Kind = kind;
        }

        /// <summary>
        /// The next free number.
        /// </summary>
        public int Top_Num()
        {
            return Convert.ToInt32(Scalar("Select Coalesce(Max(Pay_Num), 0) + 1 From Pay_Recieve Where Pay_Kind = @p0", Kind));
        }

        public void Insert(int id, string customerType, string customerName, decimal amount, string persianDate, bool payFlag, string payFor,
                           string description, DateTime date, string customerCode, int customerId)
        {
            Execute("Insert Into Pay_Recieve (Pay_Kind, Pay_Num, Cu_Type, Cu_Name, Amount, Persian_Date, Pay_Flag, Pay_For, Pay_Desc, Pay_Date, Cu_Code, Cu_Id) " +
                    "Values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                    Kind, id, customerType, customerName, amount, persianDate, payFlag, payFor, description, date, customerCode, customerId);
        }

        /// <summary>
        /// Rewrites the row read with this version: 0 when done, 1 when another user changed or
        /// deleted it meanwhile.
        /// </summary>
        public int Update(int id, string customerType, string customerName, decimal amount, string persianDate, bool payFlag, int concurrency,
                          string description, DateTime date, string customerCode, int customerId)
        {
            return Execute("Update Pay_Recieve Set Cu_Type = @p3, Cu_Name = @p4, Amount = @p5, Persian_Date = @p6, Pay_Flag = @p7, Pay_Desc = @p8, " +
                           "Pay_Date = @p9, Cu_Code = @p10, Cu_Id = @p11, Row_Version = Row_Version + 1 Where Pay_Kind = @p0 And Pay_Num = @p1 And Row_Version = @p2",
                           Kind, id, concurrency, customerType, customerName, amount, persianDate, payFlag, description, date, customerCode, customerId) == 1 ? 0 : 1;
        }

        public void UpdateIsFor(int id, string payFor)
        {
            Execute("Update Pay_Recieve Set Pay_For = @p2 Where Pay_Kind = @p0 And Pay_Num = @p1", Kind, id, payFor);
        }

        public void Update_PeyRec_Sanad_Code(int id, int sanadCode)
        {
            Execute("Update Pay_Recieve Set Sanad_Code = @p2 Where Pay_Kind = @p0 And Pay_Num = @p1", Kind, id, sanadCode);
        }

        /// <summary>
        /// Deletes the row read with this version: 0 when done, 1 when another user changed or
        /// deleted it meanwhile.
        /// </summary>
        public int Delete(int id, int concurrency)
        {
            return Execute("Delete From Pay_Recieve Where Pay_Kind = @p0 And Pay_Num = @p1 And Row_Version = @p2", Kind, id, concurrency) == 1 ? 0 : 1;
        }

        /// <summary>
        /// The saved rows to choose from, number first.
        /// </summary>
        public DataTable Select()
        {
            return Select("Select Pay_Num As \"شماره\", Persian_Date As \"تاریخ\", Cu_Name As \"نام\", Amount As \"مبلغ\" From Pay_Recieve Where Pay_Kind = @p0 Order By Pay_Num", Kind);
        }

        public DataTable Select_By_Num(int id)
        {
            return Select("Select * From Pay_Recieve Where Pay_Kind = @p0 And Pay_Num = @p1", Kind, id);
        }
    }
}
