using System.Windows.Forms;

namespace Accountancey
{
    /// <summary>
    /// The program's keys.
    /// </summary>
    public class CsGetKeys
    {
        /// <summary>
        /// The key that cancels and closes a form.
        /// </summary>
        public Keys getCancel()
        {
            return Keys.Escape;
        }
    }
}
