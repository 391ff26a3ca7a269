using System;
using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Goods (table Stuff) and their stock entries (Stuff_Account).
    /// </summary>
    public class StuffBis : BaseClass
    {
        public StuffBis(string databaseName) : base(databaseName)
        {
        }

        public DataTable Select()
        {
            return Select("Select St_Code, St_Name, St_Price From Stuff Order By St_Name");
        }

        /// <summary>
        /// A stock entry: amounts out and in, in the main unit and the sub-unit.
        /// </summary>
        public void Insert_Account(string stCode, int factorNum, string factorType, string rowType, int outAmount, int inAmount, int outSub, int inSub,
                                   string docId, decimal price, DateTime date)
        {
            Execute("Insert Into Stuff_Account (St_Code, Factor_Num, Factor_Type, Row_Type, Out_Amount, In_Amount, Out_Sub, In_Sub, Doc_Id, Price, Account_Date) " +
                    "Values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                    stCode, factorNum, factorType, rowType, outAmount, inAmount, outSub, inSub, docId, price, date);
        }
    }
}
