using System;
using System.Data;
using System.Globalization;

namespace Accountancey
{
    /// <summary>
    /// Helpers shared by the forms: plain queries on the program's database and Shamsi dates.
    /// </summary>
    public class GeneralClass
    {
        private readonly DataAccessLayer.BaseClass Data = new DataAccessLayer.BaseClass(Main.DatabaseName);

        public DataTable Select_With_Sql(string sql)
        {
            return Data.Select(sql);
        }

        /// <summary>
        /// True when the query runs on the server, that is when the server can be reached.
        /// </summary>
        public bool IsConnectedToInternet(string sql)
        {
            try
            {
                Data.Select(sql);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes a row by its key, the column named after the table: Delete("Factor_B", 5) deletes
        /// the row whose Factor_B_Id is 5.
        /// </summary>
        public void Delete(string table, int id)
        {
            Data.Execute("Delete From " + table + " Where " + table + "_Id = @p0", id);
        }

        /// <summary>
        /// True while the program may still write: the period has not ended (expired) and been
        /// locked by a closing voucher.
        /// </summary>
        public bool Cek_NoEx_Or_Lck()
        {
            return !new BusinessLayer.T_SanadBis(Main.DatabaseName).CheckExistEKhtetam();
        }

        /// <summary>
        /// Writes down what the user did (text), with the number of the receipt, payment or
        /// document it concerns.
        /// </summary>
        public void Action_User(string text, int id)
        {
            Data.Execute("Insert Into User_Action (Action_Text, Action_Ref, Action_Time) Values (@p0, @p1, @p2)", text, id, DateTime.Now);
        }

        /// <summary>
        /// Tells the user that a save found its row changed or deleted by another user meanwhile
        /// (result is the save's nonzero result).
        /// </summary>
        public static void ConcurrencyMessage(int result)
        {
            PMessage.Show(GlobalResources.Event_Type.W_Concurrency, "خطای همزمانی", Buttons.Ok, false, GlobalResources.Images.data_error);
        }

        /// <summary>
        /// A Shamsi date "y/m/d" as a Gregorian date, e.g. 1403/1/1 is 2024-03-20.
        /// </summary>
        public DateTime ShamsiToMiladi(string shamsi)
        {
            string[] parts = shamsi.Split('/');
            return new PersianCalendar().ToDateTime(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), 0, 0, 0, 0);
        }
    }
}
