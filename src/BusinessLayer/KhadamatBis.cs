using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Passenger services (table Khadamat): code, name and fare.
    /// </summary>
    public class KhadamatBis : BaseClass
    {
        public KhadamatBis(string databaseName) : base(databaseName)
        {
        }

        public DataTable Select()
        {
            return Select("Select Kh_Code, Kh_Name, Kh_Fee From Khadamat Order By Kh_Code");
        }
    }
}
