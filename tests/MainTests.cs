/*
 * Checks the main window's start-up and background work against a reset database: the status-bar
 * tips fed from TblInfoNotation, the data synchronising menu and timer, and the seasonal report
 * form. Each test that opens Main calls private handlers by name and closes or disposes the window
 * before ending, so no window carries over into the next test. The synchronising tests expect the
 * run to stop with a SqlException once it reaches SQL Server, and they record through Ui which
 * questions were shown on the way. The timer tests share a log file whose path comes from the
 * window's SyncLogxml field, and they delete it when done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Accountancey.Tests
{
    public class MainTests
    {
        private static Main OpenMain()
        {
            // Show raises the form's Load event, so whatever the window prepares on loading is in
            // place before a test touches it.
            var main = new Main();
            main.WindowState = FormWindowState.Normal;
            main.Show();
            return main;
        }

        [Fact]
        public void TipsChangeInTheStatusBar()
        {
            var data = TestDatabase.Reset();
            var main = OpenMain();
            // The tip timer runs only when TblInfoNotation has rows; one tick puts one of those
            // texts into the status bar.
            Assert.True(TestDatabase.Field<Timer>(main, "Advance_version_NotationTimer").Enabled);
            TestDatabase.Call(main, "Advance_version_NotationTimer_Tick", null, EventArgs.Empty);
            var tips = data.Select("Select Notation_Text From TblInfoNotation").Rows.Cast<DataRow>().Select(r => r[0].ToString());
            Assert.Contains(TestDatabase.Field<ToolStripStatusLabel>(main, "tssNote").Text, tips);
            main.Close();

            // With every tip deleted, a newly opened window must leave the timer off.
            data.Execute("Delete From TblInfoNotation");
            main = OpenMain();
            Assert.False(TestDatabase.Field<Timer>(main, "Advance_version_NotationTimer").Enabled);
            main.Close();
        }

        [Fact]
        public void SynchronisingRunsUpToTheSqlServerStep()
        {
            TestDatabase.Reset();
            var main = OpenMain();
            var ui = new Ui();
            // The click asks CreateServerDataBaseQuestion and then fails in the SQL Server step;
            // the question is the only message shown.
            Assert.ThrowsAny<SqlException>(() => ui.Run(() => TestDatabase.Call(main, "tsmDataSyncronizing_Click", null, EventArgs.Empty)));
            Assert.Equal(new[] { SyncMessages.CreateServerDataBaseQuestion }, ui.Messages);
            main.Close();
        }

        [Fact]
        public void SynchronisingWithAnEmptyClientRowOpensTheWizardThatSavesIt()
        {
            var data = TestDatabase.Reset();
            // A provisioned server has the sync scope's table.
            data.Execute("Create Table scope_info (scope_name Varchar(100))");
            var main = OpenMain();
            var ui = new Ui();
            // With scope_info present, the click skips the server-database question, reports the
            // empty client row instead, and opens the wizard as an MDI child.
            ui.Run(() => TestDatabase.Call(main, "tsmDataSyncronizing_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { SyncMessages.TheRecordInCloseSyncClientDBTableWithID1HasNUll }, ui.Messages);
            var wizard = main.MdiChildren.OfType<FrmStartWizardEdit>().Single();
            TestDatabase.Field<TextBox>(wizard, "txtDataSource").Text = "CLIENT1";
            TestDatabase.Field<TextBox>(wizard, "txtDatabaseName").Text = "Accounts";
            // Saving the wizard writes both boxes into the client row with ID 1.
            TestDatabase.Call(wizard, "btnSave_Click", null, EventArgs.Empty);
            var row = data.Select("Select DataSource, DatabaseName From CloseSyncClientDB Where ID = 1").Rows[0];
            Assert.Equal("CLIENT1", row["DataSource"]);
            Assert.Equal("Accounts", row["DatabaseName"]);

            // With the row filled the next step reads CloseSyncServerDB on SQL Server.
            Assert.ThrowsAny<SqlException>(() => ui.Run(() => TestDatabase.Call(main, "tsmDataSyncronizing_Click", null, EventArgs.Empty)));
            main.Close();
        }

        [Fact]
        public void TimerWritesALogThatLaterTicksRead()
        {
            TestDatabase.Reset();
            var main = OpenMain();
            // The log path is read from the window and the file is deleted, so the first tick has
            // to create it.
            string log = TestDatabase.Field<string>(main, "SyncLogxml");
            File.Delete(log);
            TestDatabase.Call(main, "SyncronizingTimer_Tick", null, EventArgs.Empty);
            var root = new XmlDocument();
            root.Load(log);
            // The log written by the first tick holds a repeat interval of 60.
            Assert.Equal("60", root.DocumentElement.GetAttribute("RepeatTimes"));
            // Not due for 60 minutes: the tick reads the log and runs no sync, so the log keeps its time.
            string stamped = root.DocumentElement.GetAttribute("LastRunningTime");
            TestDatabase.Call(main, "SyncronizingTimer_Tick", null, EventArgs.Empty);
            root.Load(log);
            Assert.Equal(stamped, root.DocumentElement.GetAttribute("LastRunningTime"));
            // The log is removed afterwards so later tests start without it.
            File.Delete(log);
            main.Close();
        }

        [Fact]
        public void ATimedSyncThatFailsShowsItsErrorAndTheMainWindowGoesOn()
        {
            TestDatabase.Reset();
            // The window is left unshown so that ShowDialog below runs it in a modal loop where
            // the timer can fire.
            var main = new Main();
            main.WindowState = FormWindowState.Normal;
            string log = TestDatabase.Field<string>(main, "SyncLogxml");
            // A log whose last run was two hours ago, longer than its 60 minutes, makes the first
            // tick start a sync.
            File.WriteAllText(log, "<SyncLog IsConfig=\"1\" RepeatTimes=\"60\" LastRunningTime=\"" + DateTime.Now.AddHours(-2).ToString("yyyy/MM/dd HH:mm:ss") + "\" />");
            // A 50 ms interval makes that tick come soon after the dialog opens.
            TestDatabase.Field<Timer>(main, "SyncronizingTimer").Interval = 50;
            var errors = new List<Exception>();
            // Application.ThreadException receives exceptions thrown by handlers inside the
            // message loop, so the SqlException from the tick is collected here instead of ending
            // the loop.
            System.Threading.ThreadExceptionEventHandler shown = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += shown;
            var ui = new Ui();
            try
            {
                // The timer's tick runs inside the window's modal loop; the loop goes on after the error.
                ui.Run(() => main.ShowDialog(), form =>
                {
                    // The dialog stays open until an error has been collected, then it is closed
                    // to end the run.
                    if (errors.Count == 0)
                    {
                        return false;
                    }
                    form.Close();
                    return true;
                });
            }
            finally
            {
                // Removed in finally, so a failed run leaves no handler or log file behind for
                // other tests.
                Application.ThreadException -= shown;
                File.Delete(log);
            }
            // Exactly one error, a SqlException, with the server-database question as the only
            // message.
            Assert.IsAssignableFrom<SqlException>(errors.Single());
            Assert.Equal(new[] { SyncMessages.CreateServerDataBaseQuestion }, ui.Messages);
            // Closing a form shown with ShowDialog does not dispose it, so it is disposed here.
            main.Dispose();
        }

        [Fact]
        public void SeasonalReportTotalsEachCustomersInvoicesOfTheSeason()
        {
            var data = TestDatabase.Reset();
            // Restarting the identity gives the three customers ids 1, 2 and 3; customers 1 and 3
            // share a name.
            data.Execute("Truncate TblCustomer Restart Identity Cascade");
            data.Execute("Insert Into TblCustomer (Cu_Name) Values ('علی'), ('رضا'), ('علی')");
            // 1403/1/10 and 1403/3/31 are in spring 1403, 1403/4/1 is in summer.
            data.Execute("Insert Into Factor (Factor_Num, Factor_Type, Cu_Id, Factor_Date, Factor_Final_Price) Values " +
                         "(1, 'فروش', 1, '2024-03-29', 100), (2, 'فروش', 1, '2024-06-20', 50), (3, 'خريد', 1, '2024-04-01', 30), " +
                         "(4, 'فروش', 2, '2024-06-21', 70), (5, 'خريد', 2, '2024-04-02', 20), (7, 'فروش', 3, '2024-04-03', 10)");
            // A spring pre-sale of 900 for customer 2 must not show up in any total.
            data.Execute("Insert Into Factor (Factor_Num, Factor_Type, Pre_Factor, Cu_Id, Factor_Date, Factor_Final_Price) Values (6, 'پيش فروش', True, 2, '2024-04-02', 900)");
            var report = new FrmGozareshFasli();
            TestDatabase.Field<NumericUpDown>(report, "nudYear").Value = 1403;
            // Index 0 of the season list is spring.
            TestDatabase.Field<ComboBox>(report, "cbSeason").SelectedIndex = 0;
            TestDatabase.Call(report, "btnShow_Click", null, EventArgs.Empty);
            // Expected: customer 1 sold 100 + 50 = 150 and bought 30 in spring; customer 2's sale
            // falls on 1403/4/1 in summer, leaving 0 sales and a purchase of 20; customer 3 sold
            // 10. Rows are sorted as strings so the comparison does not depend on the grid's
            // order.
            var table = (DataTable)TestDatabase.Field<DataGridView>(report, "dgvReport").DataSource;
            // Two customers of one name stay apart.
            Assert.Equal(new[] { "رضا:0:20.00", "علی:10.00:0", "علی:150.00:30.00" },
                table.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).OrderBy(s => s));
        }
    }
}
