/*
 * Provisions, deprovisions and synchronizes a Sync Framework scope named "All_Table" between a
 * server database and a client database. The server connection comes from GlobalResources, and the
 * client connection is built from the database name, user and password given to the constructor.
 * The server scope must be provisioned first, because client provisioning reads the scope
 * description back from the server. A synchronization run uploads and downloads changes, reports
 * each conflict in a message box, and then notifies a web service of the sync.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Threading;
using Microsoft.Synchronization;
using Microsoft.Synchronization.Data;
using Microsoft.Synchronization.Data.SqlServer;

namespace Accountancey
{
    internal class Synchronizing
    {
        private readonly string DatabaseName;
        private readonly string UserName;
        private readonly string PassWord;

        /// <summary>
        /// Created once per instance and shared by every server-side sync call, which open and
        /// close it themselves.
        /// </summary>
        private readonly SqlConnection serverConn;

        public Synchronizing(string _DatabaseName, string _UserName, string _PassWord)
        {
            DatabaseName = "";
            UserName = "";
            PassWord = "";
            serverConn = new SqlConnection(GlobalResources.Get_Connection_String());

            DatabaseName = _DatabaseName;
            UserName = _UserName;
            PassWord = _PassWord;
        }

        public void ServerDatabaseProvisioning()
        {
            var _GeneralClass = new GeneralClass();
            var localConfiguration = new DbSyncScopeDescription("All_Table");
            // The Priority ordering sets the order of tables in the scope description, which is
            // the order in which the framework applies their changes.
            var Tables = _GeneralClass.Select_With_Sql("Select Table_Name From Table_List Where Is_Synchronizing = 1 order by Priority");
            var read = new DataTableReader(Tables);
            while (read.Read())
            {
                var tableDescription = SqlSyncDescriptionBuilder.GetDescriptionForTable(read["Table_Name"].ToString(), serverConn);
                localConfiguration.Tables.Add(tableDescription);
            }
            var serverProvision = new SqlSyncScopeProvisioning(serverConn, localConfiguration);
            // CreateOrUseExisting keeps tables that already exist and creates only those that are
            // missing.
            serverProvision.SetCreateTableDefault(DbSyncCreationOption.CreateOrUseExisting);
            serverProvision.Apply();
        }

        public void ServerDatabaseDeProvisioning()
        {
            var serverDeprovision = new SqlSyncScopeDeprovisioning(serverConn);
            serverDeprovision.DeprovisionStore();
        }
        public void ClientDatabaseProvisioning()
        {
            var clientConn = new SqlConnection(Get_Client_Connection_String());
            // This needs the server scope already provisioned; otherwise there is no "All_Table"
            // description to read.
            var remoteConfiguration = SqlSyncDescriptionBuilder.GetDescriptionForScope("All_Table", serverConn);
            var clientProvision = new SqlSyncScopeProvisioning(clientConn, remoteConfiguration);
            try
            {
                clientProvision.Apply();
            }
            catch
            {
                Thread.Sleep(40000);
                clientProvision.Apply();
            }

        }
        public void ClientDatabaseDeProvisioning()
        {
            var clientConn = new SqlConnection(Get_Client_Connection_String());
            var clientDeprovision = new SqlSyncScopeDeprovisioning(clientConn);
            clientDeprovision.DeprovisionStore();
        }
        public void Change_Database_COLLATE_To_Arabic()
        {
            var serverConnection = new SqlConnection(GlobalResources.Get_Connection_String());
            // Runs from master and switches the database to single_user with rollback immediate,
            // which rolls back and disconnects other sessions. The collation can then change, and
            // multi_user restores access afterwards.
            var Query = "USE [MASTER] ALTER DATABASE " + QuoteIdentifier(DatabaseName) + " set single_user with rollback immediate " + "ALTER DATABASE " + QuoteIdentifier(DatabaseName) + " Collate Arabic_CI_AS " + "ALTER DATABASE " + QuoteIdentifier(DatabaseName) + " set multi_user";
            var Cmd = new SqlCommand(Query, serverConnection);
            serverConnection.Open();
            try
            {
                Cmd.ExecuteNonQuery();
            }
            finally
            {
                serverConnection.Close();
            }
        }
        public void Change_User_Default_SchemaToDBO()
        {
            var clientConn = new SqlConnection(Get_Client_Connection_String());
            // Runs on the client database so that unqualified object names for this user resolve
            // to dbo.
            var Query = "ALTER USER " + QuoteIdentifier(UserName) + " WITH DEFAULT_SCHEMA = dbo";
            var Cmd = new SqlCommand(Query, clientConn);
            clientConn.Open();
            try
            {
                Cmd.ExecuteNonQuery();
            }
            finally
            {
                clientConn.Close();
            }
        }
        public void Server_Client_Synchronization()
        {
            var _GeneralClass = new GeneralClass();

            var localConn = new SqlConnection(Get_Client_Connection_String());
            var syncAgent = new SyncOrchestrator
                                {
                                    LocalProvider = new SqlSyncProvider("All_Table", localConn),
                                    RemoteProvider = new SqlSyncProvider("All_Table", serverConn),
                                    Direction = SyncDirectionOrder.UploadAndDownload
                                };
            ((SqlSyncProvider)syncAgent.LocalProvider).ApplyChangeFailed += Program_ApplyChangeFailed;
            syncAgent.Synchronize();
            // Runs only if Synchronize returns without throwing, so a failed sync neither records
            // the date nor shows the success message.
            Update_LastSynchronizing_Date();                       
            PMessage.Show("عملیات همگام سازی با موفقیت به پایان رسید", "اتمام همگام سازی", Buttons.Ok, false, GlobalResources.Images.Success);
        }

        private static void Program_ApplyChangeFailed(object sender, DbApplyChangeFailedEventArgs e)
        {
            PMessage.Show( e.Conflict.Type + " : " + e.Error, "متن خطا", Buttons.Ok, false, GlobalResources.Images.warning);
        }
        public void Update_LastSynchronizing_Date()
        {
            // Sends a GET request whose query string carries the user and database names; the
            // response is closed without being read.
            var Request = WebRequest.Create("http://datetime-service.example/DateTime.aspx?UName=" + UserName + "&DName=" + DatabaseName);
            var Response = Request.GetResponse();
            Response.Close();
        }

        private string Get_Client_Connection_String()
        {
            // A null field becomes an empty value. PersistSecurityInfo keeps the password in
            // ConnectionString after the connection is opened.
            var builder = new SqlConnectionStringBuilder
                              {
                                  DataSource = Convert.ToString(GlobalResources.Get_Config_Value("Server_Name")) ?? "",
                                  InitialCatalog = DatabaseName ?? "",
                                  PersistSecurityInfo = true,
                                  UserID = UserName ?? "",
                                  Password = PassWord ?? ""
                              };
            return builder.ConnectionString;
        }

        private static string QuoteIdentifier(string name)
        {
            var value = name ?? "";
            // Doubles every closing bracket and wraps the result in brackets, so a name like a]b
            // becomes [a]]b]; a null name becomes [].
            return "[" + value.Replace("]", "]]") + "]";
        }
    }
}
