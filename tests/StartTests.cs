/*
 * Checks the startup flow end to end: the server address goes into the address window, the login
 * window gets a wrong and then the right password, and the main window is checked and closed.
 * Ui.Run hands each new visible window to the handler on a timer and answers message boxes.
 * Afterward the saved server address and database name are checked.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Accountancey.Tests
{
    public class StartTests
    {
        private static void Type(Form form, string field, string text)
        {
            TestDatabase.Field<Control>(form, field).Text = text;
        }

        [Fact]
        public void AddressThenLoginOpensMainWindow()
        {
            TestDatabase.Reset();
            // Cleared after Reset, so the later check shows the flow itself sets the name.
            Main.DatabaseName = null;
            string[] octets = DataAccessLayer.BaseClass.ServerName.Split('.');
            var insertIp = new FrmInsertIp();
            Main mainShown = null;
            var ui = new Ui();
            ui.Run(() =>
            {
                for (int i = 0; i < 4; i++)
                {
                    Type(insertIp, "t" + (i + 1), octets[i]);
                }
                TestDatabase.Call(insertIp, "btnOk_Click", null, System.EventArgs.Empty);
            }, form =>
            {
                if (form is FrmLogin)
                {
                    Type(form, "txtUserName", "admin");
                    Type(form, "txtPassword", "wrong");
                    TestDatabase.Call(form, "btnOk_Click", null, System.EventArgs.Empty);
                    Assert.True(form.Visible);
                    Type(form, "txtPassword", "admin");
                    TestDatabase.Call(form, "btnOk_Click", null, System.EventArgs.Empty);
                    // Returning true marks the window as handled, while false, as below, lets Ui
                    // offer it again on a later tick.
                    return true;
                }
                if (form is Main)
                {
                    var menu = TestDatabase.Field<MenuStrip>(form, "menuStrip1");
                    Assert.Equal(new[] { "گزارشات", "ابزارها" }, menu.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text));
                    Assert.True(TestDatabase.Field<Control>(form, "sideBar1").Visible);
                    Assert.True(TestDatabase.Field<Control>(form, "userControl11").Visible);
                    Assert.True(TestDatabase.Field<StatusStrip>(form, "statusStrip1").Visible);
                    mainShown = (Main)form;
                    form.Close();
                    return true;
                }
                return false;
            });
            Assert.NotNull(mainShown);
            // Closing a window shown modally does not dispose it, nor stop its timers.
            mainShown.Dispose();
            // Exactly one message box appeared, the one for the wrong password.
            Assert.Equal(new[] { GlobalResources.Event_Type.W_WrongUser }, ui.Messages);
            Assert.Equal("accountancey", Main.DatabaseName);
            Assert.Equal(DataAccessLayer.BaseClass.ServerName, new CsConfig().getBnfile());
            // Removes the file the flow wrote, so it doesn't carry over into other runs.
            File.Delete(CsConfig.BnFile);
        }
    }
}
