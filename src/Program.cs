using System;
using System.Windows.Forms;

namespace Accountancey
{
    internal static class Program
    {
        /// <summary>
        /// With no saved server the server's address is asked for first; with one, the login
        /// opens against it.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An error in a handler is shown and the program goes on, as Windows Forms does on
            // Windows; Mono would otherwise close the window it happened in.
            Application.ThreadException += (sender, e) =>
                PMessage.Show(e.Exception.Message, "خطا", Buttons.Ok, false, GlobalResources.Images.data_error);
            string server = new CsConfig().getBnfile();
            if (server == "")
            {
                Application.Run(new FrmInsertIp());
            }
            else
            {
                DataAccessLayer.BaseClass.ServerName = server;
                Application.Run(new FrmLogin());
            }
        }
    }
}
