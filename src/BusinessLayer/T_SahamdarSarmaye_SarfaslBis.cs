using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// The heading of the shareholders' capital (table T_SahamdarSarmaye_Sarfasl).
    /// </summary>
    public class T_SahamdarSarmaye_SarfaslBis : BaseClass
    {
        public T_SahamdarSarmaye_SarfaslBis(string databaseName) : base(databaseName)
        {
        }

        /// <summary>
        /// The heading's code, or "" when none is set.
        /// </summary>
        public string Fetch_Col_Code()
        {
            return System.Convert.ToString(Scalar("Select Col_Code From T_SahamdarSarmaye_Sarfasl Order By Col_Code Limit 1"));
        }
    }
}
