/*
 * Writes and deletes the rows of a voucher, keyed by the voucher code. Each call runs one
 * statement on its own connection through BaseClass.Execute.
 */
using System;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Voucher rows (table SanadList): Bed is the debit, Bes the credit.
    /// </summary>
    public class T_SanadListBis : BaseClass
    {
        public T_SanadListBis(string databaseName) : base(databaseName)
        {
        }

        public void Insert(int sanadCode, string rowNo, string accountCode, string accountCode2, double bed, double bes, string description,
                           DateTime date, string reference)
        {
            Execute("Insert Into SanadList (Sanad_Code, Row_No, Account_Code, Account_Code2, Bed, Bes, Row_Desc, Row_Date, Row_Ref) " +
                    "Values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                    sanadCode, rowNo, accountCode, accountCode2, bed, bes, description, date, reference);
        }

        /// <summary>
        /// Deletes all rows of the voucher together; the header in Sanad is separate and is removed
        /// by T_SanadBis.Delete_By_Sanad_Code.
        /// </summary>
        public void Delete_By_Sanad_Code(int sanadCode)
        {
            Execute("Delete From SanadList Where Sanad_Code = @p0", sanadCode);
        }
    }
}
