/*
 * Runs parameterized PostgreSQL statements through Npgsql for the data classes. Each Select,
 * Execute or Scalar call builds a connection string from the static server name and the instance's
 * database name. It then opens its own connection, binds the values and disposes of the connection
 * before returning. ServerName must be set before the first call, because every connection string
 * reads it.
 */
using System.Data;
using Accountancey;
using Npgsql;

namespace DataAccessLayer
{
    /// <summary>
    /// Holds the server and opens the connections of the data classes. Values go to the database
    /// as parameters @p0, @p1, ... in the order they are given.
    /// </summary>
    public class BaseClass
    {
        /// <summary>
        /// Static, so one value serves every instance and every database name.
        /// </summary>
        public static string ServerName;

        protected readonly string DatabaseName;

        public BaseClass(string databaseName)
        {
            DatabaseName = databaseName;
        }

        public static string ConnectionString(string databaseName)
        {
            return "Server=" + ServerName + ";Database=" + databaseName + ";User ID=" + GlobalResources.Get_Config_Value("UserName") +
                   ";Password=" + GlobalResources.Get_Config_Value("PassWord");
        }

        private NpgsqlCommand Command(NpgsqlConnection connection, string sql, object[] values)
        {
            var command = new NpgsqlCommand(sql, connection);
            // Value i binds to parameter pi; for example, values (5, "x") give @p0 = 5 and @p1 =
            // "x". A null value is sent as DBNull, which becomes SQL NULL.
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("p" + i, values[i] ?? System.DBNull.Value);
            }
            return command;
        }

        public DataTable Select(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConnectionString(DatabaseName)))
            {
                var table = new DataTable();
                // Fill opens and closes the connection itself, so this method needs no Open call.
                new NpgsqlDataAdapter(Command(connection, sql, values)).Fill(table);
                return table;
            }
        }

        public int Execute(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConnectionString(DatabaseName)))
            {
                connection.Open();
                // Returns the number of affected rows. Update and Delete in T_Pay_RecieveBis
                // compare this count with 1 to tell when a row version has changed.
                return Command(connection, sql, values).ExecuteNonQuery();
            }
        }

        public object Scalar(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConnectionString(DatabaseName)))
            {
                connection.Open();
                return Command(connection, sql, values).ExecuteScalar();
            }
        }
    }
}
