/*
 * Returns the freight company names as a one-column DataTable, sorted by Company_Id rather than by
 * name.
 */
using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Freight companies (table Stave_Company).
    /// </summary>
    public class Stave_CompanyBis : BaseClass
    {
        public Stave_CompanyBis(string databaseName) : base(databaseName)
        {
        }

        public DataTable Select()
        {
            return Select("Select Company_Name From Stave_Company Order By Company_Id");
        }
    }
}
