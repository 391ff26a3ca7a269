using System.Windows.Forms;

namespace Accountancey
{
    /// <summary>
    /// Base of the program's forms: right to left, and keys reach the form before its controls.
    /// </summary>
    public class ParentForm : Form
    {
        /// <summary>
        /// The container of the form's components (its tool tips), which the receipt and payment
        /// forms' designers fill; it is disposed with the form.
        /// </summary>
        protected System.ComponentModel.IContainer components;

        public ParentForm()
        {
            RightToLeft = RightToLeft.Yes;
            KeyPreview = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
