/*
 * Runs an MDI main window that shows rotating tips in the status strip and opens single-instance
 * child forms from the menu, and it also runs a database synchronization either from the menu or
 * on a timer. The synchronization first checks for the server database and provisions it if there
 * is none. It then reads the client's data source and database name, finds the matching server
 * record, and provisions the client database if needed before synchronizing server and client.
 * SyncLog.xml records the interval and the last run time, which lets the timer decide when a run
 * is due. SynchronizingStatus is set while a run is in progress so the timer does not start a
 * second one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.ServiceProcess;
using MyComponent;
using System.Data.SqlClient;
using Microsoft.Win32;


namespace Accountancey
{
    public partial class Main : Form
    {
        /// <summary>
        /// The program's database, set by the login before this window opens.
        /// </summary>
        public static string DatabaseName;

        /// <summary>
        /// Holds the tip rows from TblInfoNotation, with the text in column 0; the tip timer picks
        /// one of them at random on each tick.
        /// </summary>
        private DataTable dtInfoNotation;
        /// <summary>
        /// True from the start to the end of tsmDataSyncronizing_Click; SyncronizingTimer_Tick does
        /// nothing while it is set, so a tick arriving mid-run cannot start a nested run.
        /// </summary>
        private bool SynchronizingStatus;
        /// <summary>
        /// One document reused on every tick; later ticks Load the file into it, replacing what the
        /// first tick appended.
        /// </summary>
        private readonly XmlDocument SyncLog = new XmlDocument();
        /// <summary>
        /// The log sits in the application's base directory, so it is shared by every run from that
        /// install.
        /// </summary>
        private readonly string SyncLogxml = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyncLog.xml");
        private readonly GeneralClass GeneralClass1 = new GeneralClass();

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tips come from TblInfoNotation; their timer starts only when there is one to show.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            dtInfoNotation = GeneralClass1.Select_With_Sql("Select Notation_Text From TblInfoNotation");
            // The tick indexes a row between 0 and Count - 1, so with no rows the timer stays off
            // and never indexes an empty table.
            Advance_version_NotationTimer.Enabled = dtInfoNotation.Rows.Count > 0;
            SyncronizingTimer.Enabled = true;
        }

        private void Advance_version_NotationTimer_Tick(object sender, EventArgs e)
        {
            Random random = new Random();
            // Random.Next(n) returns 0 to n - 1, so with 3 tips the index is 0, 1 or 2.
            tssNote.Text = dtInfoNotation.Rows[random.Next(dtInfoNotation.Rows.Count)][0].ToString();
            NotationTimer.Enabled = true;
        }
        private void tsmDataSyncronizing_Click(object sender, EventArgs e)
        {

            // Set before any work, so a timer tick that arrives while the dialogs below are open
            // sees a run in progress and skips.
            SynchronizingStatus = true;
            DataTable dtServerDB = GeneralClass1.Select_With_Sql(SyncQueries.ServerDataBaseIsExist);
            DataTableReader drServerDB = new DataTableReader(dtServerDB); 
            // Read() is false on an empty table, so any returned row counts as the server database
            // existing.
            if (drServerDB.Read())
            {
                ClinetSyncronizing();
            }            
            else
            {
                PMessage.Show(SyncMessages.CreateServerDataBaseQuestion, MessageTitle.Attention, Buttons.Ok, false, GlobalResources.Images.info);

                // Server provisioning gets empty names; only the client path supplies real ones.
                Synchronizing syncronizing = new Synchronizing("", "", "");
                syncronizing.ServerDatabaseProvisioning();
                ClinetSyncronizing();
            }
            SynchronizingStatus = false;
        }

        private void ClinetSyncronizing()
        {
            // Without a connection the user only gets the warning at the end, and nothing is read.
            if (GeneralClass1.IsConnectedToInternet(SyncQueries.SelectDataSourceAndDBNameFromCloseSyncClientDB))
            {
                DataTable dtCloseSyncClientDB = GeneralClass1.Select_With_Sql(SyncQueries.SelectDataSourceAndDBNameFromCloseSyncClientDB);
                DataTableReader drCloseSyncClientDB = new DataTableReader(dtCloseSyncClientDB);


                // If the client table returns no row, the method ends without any message.
                if (drCloseSyncClientDB.Read())
                {
                    string DataSource = drCloseSyncClientDB[SyncQueries.DataSource].ToString();
                    // This local shadows the static Main.DatabaseName, so everything below uses
                    // the client table's value, not the login's.
                    string DatabaseName = drCloseSyncClientDB[SyncQueries.DatabaseName].ToString();

                    // Both values must be non-empty; the non-short-circuit & is harmless because
                    // both sides are plain comparisons.
                    if (DataSource != "" & DatabaseName != "")
                    {
                        SqlConnection CloseSyncServerDBSQLConnection = new SqlConnection(ConnectionString.ConnectionString_String);
                        // Quotes are doubled as T-SQL string literals require, so a source named
                        // ab'c is sent as ab''c and stays inside the literal.
                        SqlDataAdapter CloseSyncServerDB = new SqlDataAdapter
                            (SyncQueries.SelectSyncingInfoFromCloseSyncServerDB + DataSource.Replace("'", "''") + SyncQueries.And + SyncQueries.DatabaseName + SyncQueries.Equal + DatabaseName.Replace("'", "''") + SyncQueries.SemiColon, CloseSyncServerDBSQLConnection);
                        DataTable dt1 = new DataTable();
                        CloseSyncServerDB.Fill(dt1);
                        DataTableReader dr1 = new DataTableReader(dt1);

                        if (dr1.Read())
                        {
                            // A server record that is not provisioned stops here with a warning,
                            // and no client connection is opened.
                            if (Convert.ToBoolean(dr1[SyncQueries.Provisioned]))
                            {
                                string DataBaseNameOnTheOtherSystem = dr1[SyncQueries.DataBaseNameOnTheOtherSystem].ToString();

                                DataTable dt2 = new DataTable();
                                // DatabaseName is passed as AttachDbFilename, and
                                // DataBaseNameOnTheOtherSystem is joined after the connection
                                // prefix.
                                SqlConnection CloseSyncClientDBSQLConnection = new SqlConnection(SyncQueries.CloseSyncClientDBConnectionPrefix + DataBaseNameOnTheOtherSystem + SyncQueries.SemiColon + SyncQueries.DataSource + SyncQueries.Equal + DataSource + SyncQueries.SemiColon + SyncQueries.AttachDbFilename + SyncQueries.Equal + DatabaseName + SyncQueries.SemiColon + SyncQueries.IntegratedSecurity + SyncQueries.Equal + SyncQueries.SSPI);
                                SqlDataAdapter CloseSyncClientDB = new SqlDataAdapter(SyncQueries.SelectSyncingInfoFromCloseSyncClientDB, CloseSyncClientDBSQLConnection);
                                CloseSyncClientDB.Fill(dt2);
                                DataTableReader dr2 = new DataTableReader(dt2);

                                // With a row from the client's own sync info, only synchronization
                                // runs; with none, the client database is provisioned first and
                                // then synchronized.
                                if (dr2.Read())
                                {
                                    Synchronizing syncronizing = new Synchronizing(DataBaseNameOnTheOtherSystem, DataSource, DatabaseName);
                                    PMessage.Show(SyncMessages.CreateClientDataBaseQuestion, MessageTitle.Attention, Buttons.Ok, false, GlobalResources.Images.info);
                                    syncronizing.Server_Client_Synchronization();
                                    
                                }
                                else
                                {                                    
                                    Synchronizing syncronizing = new Synchronizing(DataBaseNameOnTheOtherSystem, DataSource, DatabaseName);
                                    PMessage.Show(SyncMessages.CreateClientDataBaseQuestion, MessageTitle.Attention, Buttons.Ok, false, GlobalResources.Images.info);
                                    syncronizing.ClientDatabaseProvisioning();
                                    syncronizing.Server_Client_Synchronization();
                                }
                            }
                            else
                            {
                                PMessage.Show(SyncMessages.ClintIsNotProvisioned, MessageTitle.Attention, Buttons.Ok, false, GlobalResources.Images.warning);
                            }
                        }
                        else
                        {
                            PMessage.Show(SyncMessages.NoRecordInCloseSyncServerDBWithSameDataSourceAndDatabaseName, MessageTitle.Attention, Buttons.Ok, false, GlobalResources.Images.warning);
                        }
                    }
                    else
                    {
                        // Empty client settings send the user to the wizard edit form. If one is
                        // already open it is focused, and the instance built just below is dropped
                        // unshown.
                        PMessage.Show(SyncMessages.TheRecordInCloseSyncClientDBTableWithID1HasNUll, MessageTitle.Attention, Buttons.Ok, false, GlobalResources.Images.warning);
                        FrmStartWizardEdit frmStartWizardEdit = new FrmStartWizardEdit();

                        foreach (Form frm in this.MdiChildren)
                        {
                            if (frm.GetType() == typeof(FrmStartWizardEdit))
                            {
                                frm.Focus();
                                return;
                            }
                        }

                        frmStartWizardEdit.MdiParent = this;
                        frmStartWizardEdit.Show();
                    }
                }
            }
            else
            {
                PMessage.Show(SyncMessages.PleaseConnectingToNetworkToSync, MessageTitle.Attention, Buttons.Ok, false, GlobalResources.Images.No_Allow);
            }
        }

        private void SyncronizingTimer_Tick(object sender, EventArgs e)
        {
            // A tick during a menu-started run does nothing, and the check comes back on the next
            // tick.
            if (!SynchronizingStatus)
            {

                // On the first tick only the log is created, with IsConfig, RepeatTimes and the
                // current time. No sync runs on that tick.
                if (!File.Exists(SyncLogxml))
                {
                    GeneralClass GeneralClass = new GeneralClass();
                    DataTable dt = GeneralClass.Select_With_Sql(SyncQueries.DataBaseIsConfig);
                    DataTableReader dr = new DataTableReader(dt);
                    // With no config row no file is written, so each later tick retries the
                    // creation instead of syncing.
                    if (dr.Read())
                    {

                        XmlElement element = SyncLog.CreateElement("SyncLog");
                        element.SetAttribute("IsConfig", dr["IsConfig"].ToString());
                        element.SetAttribute("RepeatTimes", dr["RepeatTimes"].ToString());
                        // This must stay readable by DateTime.Parse on later ticks. '/' and ':' in
                        // this pattern are the culture's separators, and a space parts date and time.
                        element.SetAttribute("LastRunningTime", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                        SyncLog.AppendChild(element);
                        SyncLog.Save(SyncLogxml);
                    }

                }
                else
                {
                    // The file is reloaded on every tick, so its values on disk are the ones used.
                    SyncLog.Load(SyncLogxml);

                    XmlElement rootElement = SyncLog.DocumentElement;

                    // RepeatTimes is in minutes. With LastRunningTime 10:00 and RepeatTimes 30, a
                    // run is due at 10:30, and a tick at 10:29 does nothing.
                    int RepeatTimes = Convert.ToInt32(rootElement.Attributes["RepeatTimes"].Value);
                    DateTime SyncLogLastRunningTime = DateTime.Parse(rootElement.Attributes["LastRunningTime"].Value);

                    SyncLogLastRunningTime = SyncLogLastRunningTime.AddMinutes(RepeatTimes);

                    // A RepeatTimes of 0 or less never runs automatically, however much time has
                    // passed.
                    if (DateTime.Now >= SyncLogLastRunningTime && RepeatTimes > 0)
                    {
                        // An error is shown as a menu sync's is: Mono would end this window's modal
                        // loop with it, where Windows hands it to Application.ThreadException.
                        try
                        {
                            tsmDataSyncronizing_Click(sender, e);
                        }
                        catch (Exception ex)
                        {
                            Application.OnThreadException(ex);
                            // The return skips the timestamp update, so a failed run is retried on
                            // the next tick instead of waiting a full interval.
                            return;
                        }
                        // The timestamp is the time the run finished, so the next interval counts
                        // from the end of this run.
                        rootElement.SetAttribute("LastRunningTime", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                        SyncLog.Save(SyncLogxml);
                    }

                }

            }
        }
        
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // The form is constructed before the search, and this instance is discarded when a
            // FrmGozareshFasli is already open.
            FrmGozareshFasli frmGozareshFasli = new FrmGozareshFasli();
            foreach (Form frm in MdiChildren)//for jelogiri from be vojod amadane chnd form
            {
                if (frm.GetType() == typeof(FrmGozareshFasli))
                {
                    frm.Focus();
                    return;
                }
            }

            frmGozareshFasli.MdiParent = this;
            frmGozareshFasli.Show();
        }

        private void buttonItem13_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern as above: an open FrmFactor is focused and the new
            // instance goes unused.
            FrmFactor frmFactor = new FrmFactor();
            foreach (Form frm in MdiChildren)
            {
                if (frm.GetType() == typeof(FrmFactor))
                {
                    frm.Focus();
                    return;
                }
            }

            frmFactor.MdiParent = this;
            frmFactor.Show();
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
            ShowChild<FrmRecive>();
        }

        private void buttonItem4_Click(object sender, EventArgs e)
        {
            ShowChild<FrmPayment>();
        }

        /// <summary>
        /// Opens a form of type T as a child of this window, or brings forward the one already open.
        /// </summary>
        private void ShowChild<T>() where T : Form, new()
        {
            // The is test also matches forms derived from T, unlike the exact GetType()
            // comparisons in the handlers above; a new form is built only when no match is found.
            foreach (Form frm in MdiChildren)
            {
                if (frm is T)
                {
                    frm.Focus();
                    return;
                }
            }
            T form = new T();
            form.MdiParent = this;
            form.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call (disposing true), and the
            // base class always finishes the cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
