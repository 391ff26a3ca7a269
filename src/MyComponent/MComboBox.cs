using System.Windows.Forms;

namespace MyComponent
{
    /// <summary>
    /// The program's combo box.
    /// </summary>
    public class MComboBox : ComboBox
    {
        /// <summary>
        /// The form that shows this list's items in full; the designers leave it null.
        /// </summary>
        public Form FormforDisplay { get; set; }
    }
}
