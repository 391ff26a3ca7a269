using System.Windows.Forms;

namespace MyTextBox
{
    /// <summary>
    /// A text box for an amount of money: digits and a decimal point. Value is the amount as text
    /// without thousands separators.
    /// </summary>
    public class MoneyTextBox : GeneralTextBox
    {
        public string Value
        {
            get { return Text.Replace(",", ""); }
            set { Text = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '.';
            base.OnKeyPress(e);
        }
    }
}
