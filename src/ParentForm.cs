using System.Windows.Forms;

namespace Accountancey
{
    /// <summary>
    /// Base of the program's forms: right to left, and keys reach the form before its controls.
    /// </summary>
    public class ParentForm : Form
    {
        public ParentForm()
        {
            RightToLeft = RightToLeft.Yes;
            KeyPreview = true;
        }
    }
}
