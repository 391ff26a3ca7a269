/*
 * Holds a Shamsi date in three NumericUpDown boxes and converts it to and from DateTime through
 * one shared PersianCalendar. The boxes are not checked against each other, so a day the month
 * lacks, such as 31 in month 7, makes MiladiStartDate's getter throw ArgumentOutOfRangeException.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Accountancey.User_Controls
{
    /// <summary>
    /// A Shamsi date: year, month and day boxes, read right to left (1403/1/15). It starts at
    /// today. MiladiStartDate and MiladiEndDate are the first and last moment of that day in the
    /// Gregorian calendar; setting either sets the day.
    /// </summary>
    public class Date : UserControl
    {
        private static readonly PersianCalendar Calendar = new PersianCalendar();
        private readonly NumericUpDown nudDay = new NumericUpDown { Minimum = 1, Maximum = 31, Location = new Point(0, 0), Size = new Size(42, 21) };
        private readonly NumericUpDown nudMonth = new NumericUpDown { Minimum = 1, Maximum = 12, Location = new Point(45, 0), Size = new Size(42, 21) };
        /// <summary>
        /// Setting a Shamsi year outside 1300 to 1500, directly or from a DateTime, throws, since
        /// NumericUpDown.Value rejects values beyond Minimum and Maximum.
        /// </summary>
        private readonly NumericUpDown nudYear = new NumericUpDown { Minimum = 1300, Maximum = 1500, Location = new Point(90, 0), Size = new Size(58, 21) };

        public Date()
        {
            Controls.Add(nudDay);
            Controls.Add(nudMonth);
            Controls.Add(nudYear);
            RightToLeft = RightToLeft.No;
            Size = new Size(150, 23);
            // Runs after the boxes are added, filling all three from today.
            MiladiStartDate = DateTime.Today;
        }

        public decimal Year1
        {
            get { return nudYear.Value; }
            set { nudYear.Value = value; }
        }

        public decimal Month1
        {
            get { return nudMonth.Value; }
            set { nudMonth.Value = value; }
        }

        public decimal Day1
        {
            get { return nudDay.Value; }
            set { nudDay.Value = value; }
        }

        public DateTime MiladiStartDate
        {
            get { return Calendar.ToDateTime((int)Year1, (int)Month1, (int)Day1, 0, 0, 0, 0); }
            set
            {
                // Each box is set on its own: 2024-04-03 gives 1403, 1 and 15.
                Year1 = Calendar.GetYear(value);
                Month1 = Calendar.GetMonth(value);
                Day1 = Calendar.GetDayOfMonth(value);
            }
        }

        public DateTime MiladiEndDate
        {
            // For 1403/1/15 this gives 2024-04-03 23:59:59, with milliseconds left at zero.
            get { return MiladiStartDate.AddDays(1).AddSeconds(-1); }
            // Only the Shamsi day of the value is kept, so reading this back gives that day's last
            // second, not the time that was set.
            set { MiladiStartDate = value; }
        }
    }
}
