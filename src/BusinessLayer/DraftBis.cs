using DataAccessLayer;

namespace BusinessLayer
{
    /// <summary>
    /// Bank drafts (table Draft), by number and bank or account text.
    /// </summary>
    public class DraftBis : BaseClass
    {
        public DraftBis(string databaseName) : base(databaseName)
        {
        }

        public void Insert(string number, string date, string info, decimal amount)
        {
            Execute("Insert Into Draft (Draft_Number, Draft_Date, Draft_Info, Draft_Amount) Values (@p0, @p1, @p2, @p3)", number, date, info, amount);
        }

        public void Delete(string number, string info)
        {
            Execute("Delete From Draft Where Draft_Number = @p0 And Draft_Info = @p1", number, info);
        }
    }
}
