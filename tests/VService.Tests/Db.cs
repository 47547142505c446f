using MySql.Data.MySqlClient;
using serviceVehicle;

namespace VService.Tests
{
    // The test's own rows, on the program's database (configuration.ini).
    public static class Db
    {
        public static object Scalar(string sql)
        {
            Ui.Start();
            using (var conn = new MySqlConnection(variable.connStr))
            {
                conn.Open();
                // Each call opens its own connection, and LAST_INSERT_ID() is per connection, so
                // it must run in the same call as its insert.
                return new MySqlCommand(sql, conn).ExecuteScalar();
            }
        }

        // Runs the statements and gives LAST_INSERT_ID() of the last insert.
        public static long Insert(string sql)
        {
            return System.Convert.ToInt64(Scalar(sql + "; select LAST_INSERT_ID()"));
        }
    }
}
