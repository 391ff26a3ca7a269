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
        /// A Shamsi date "y/m/d" as a Gregorian date, e.g. 1403/1/1 is 2024-03-20.
        /// </summary>
        public DateTime ShamsiToMiladi(string shamsi)
        {
            string[] parts = shamsi.Split('/');
            return new PersianCalendar().ToDateTime(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), 0, 0, 0, 0);
        }
    }
}
