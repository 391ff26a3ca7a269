using System.Windows.Forms;

namespace MyTextBox
{
    /// <summary>
    /// A text box that takes digits only.
    /// </summary>
    public class IntTextBox : GeneralTextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            base.OnKeyPress(e);
        }
    }
}
