namespace Accountancey
{
    /// <summary>
    /// Queries and connection-string pieces of the data synchronisation. Main joins them as
    /// Select... + value + And + DatabaseName + Equal + value + SemiColon, so the quotes around the
    /// values come from the pieces; the same Equal and SemiColon quote the connection-string values.
    /// </summary>
    public static class SyncQueries
    {
        // A row means the server has been provisioned: the sync scope's own table exists.
        public const string ServerDataBaseIsExist = "Select table_name From information_schema.tables Where lower(table_name) = 'scope_info'";
        public const string SelectDataSourceAndDBNameFromCloseSyncClientDB = "Select DataSource As \"Data Source\", DatabaseName From CloseSyncClientDB Where ID = 1";
        public const string DataSource = "Data Source";
        public const string DatabaseName = "DatabaseName";
        public const string SelectSyncingInfoFromCloseSyncServerDB = "Select Provisioned, DataBaseNameOnTheOtherSystem From CloseSyncServerDB Where DataSource = '";
        public const string And = "' And ";
        public const string Equal = "='";
        public const string SemiColon = "';";
        public const string Provisioned = "Provisioned";
        public const string DataBaseNameOnTheOtherSystem = "DataBaseNameOnTheOtherSystem";
        public const string CloseSyncClientDBConnectionPrefix = "Initial Catalog='";
        public const string AttachDbFilename = "AttachDbFilename";
        public const string IntegratedSecurity = "Integrated Security";
        public const string SSPI = "SSPI'";
        // A row means the client has been provisioned.
        public const string SelectSyncingInfoFromCloseSyncClientDB = "Select table_name From information_schema.tables Where lower(table_name) = 'scope_info'";
        public const string DataBaseIsConfig = "Select IsConfig, RepeatTimes From CloseSyncClientDB Where ID = 1";
    }

    public static class SyncMessages
    {
        public const string CreateServerDataBaseQuestion = "پایگاه داده سرور برای همگام سازی آماده نشده است و اکنون آماده می شود.";
        public const string CreateClientDataBaseQuestion = "پایگاه داده این سیستم برای همگام سازی آماده می شود.";
        public const string ClintIsNotProvisioned = "پایگاه داده این سیستم روی سرور برای همگام سازی آماده نشده است.";
        public const string NoRecordInCloseSyncServerDBWithSameDataSourceAndDatabaseName = "مشخصات این سیستم در جدول سیستم های سرور ثبت نشده است.";
        public const string TheRecordInCloseSyncClientDBTableWithID1HasNUll = "نام سرور یا نام پایگاه داده این سیستم خالی است، لطفا آن را تکمیل نمایید.";
        public const string PleaseConnectingToNetworkToSync = "برای همگام سازی لطفا به شبکه متصل شوید.";
    }
}
