namespace Accountancey
{
    /// <summary>
    /// The connection string of the database that holds CloseSyncServerDB: the program's own.
    /// </summary>
    public static class ConnectionString
    {
        public static string ConnectionString_String
        {
            get { return GlobalResources.Get_Connection_String(); }
        }
    }
}
