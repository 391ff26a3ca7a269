using System.Data;
using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Services given with an invoice (table Service): name and fee.
    /// </summary>
    public class ServiceBis : BaseClass
    {
        public ServiceBis(string databaseName) : base(databaseName)
        {
        }

        public DataTable Select()
        {
            return Select("Select Service_Name, Service_Fee From Service Order By Service_Id");
        }
    }
}
