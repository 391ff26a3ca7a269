using System.Globalization;
using System.Windows.Forms;

namespace MyComponent
{
    /// <summary>
    /// A label for an amount of money: Value is the plain number as text (e.g. "1500"), and the
    /// label shows it with thousands separators and the currency ("1,500 ريال").
    /// </summary>
    public class MoneyLabel : Label
    {
        private string value = "0";

        public string Value
        {
            get { return value; }
            set
            {
                this.value = value;
                decimal number;
                Text = decimal.TryParse(value, out number) ? number.ToString("#,0.##", CultureInfo.InvariantCulture) + " ريال" : value;
            }
        }
    }
}
