using System.Windows.Forms;

namespace MyTextBox
{
    /// <summary>
    /// The program's text box.
    /// </summary>
    public class GeneralTextBox : TextBox
    {
        /// <summary>
        /// Whether the box may be left empty; the designers set it to true.
        /// </summary>
        public bool Empty { get; set; }
    }
}
