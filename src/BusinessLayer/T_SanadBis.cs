using System;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Voucher headers (table Sanad).
    /// </summary>
    public class T_SanadBis : BaseClass
    {
        public T_SanadBis(string databaseName) : base(databaseName)
        {
        }

        /// <summary>
        /// True when a closing voucher has been written: the period is closed.
        /// </summary>
        public bool CheckExistEKhtetam()
        {
            return Convert.ToInt32(Scalar("Select Count(*) From Sanad Where Sanad_Ekhtetam")) > 0;
        }

        /// <summary>
        /// A new voucher code, never given before.
        /// </summary>
        public string Fetch_Last_Sanad_Code()
        {
            return Convert.ToString(Scalar("Select nextval('Sanad_Code_Seq')"));
        }

        public void Insert(int sanadCode, DateTime date, DateTime time, string persianDate, string description, int kind, bool ekhtetam)
        {
            Execute("Insert Into Sanad (Sanad_Code, Sanad_Date, Sanad_Time, Persian_Date, Sanad_Desc, Sanad_Kind, Sanad_Ekhtetam) Values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    sanadCode, date, time, persianDate, description, kind, ekhtetam);
        }

        public void Delete_By_Sanad_Code(int sanadCode)
        {
            Execute("Delete From Sanad Where Sanad_Code = @p0", sanadCode);
        }
    }
}
