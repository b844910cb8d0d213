// Parameterized SQL against the SQL Server stand-in, for setting up and reading test data where the
// program has no method for it. Values are bound in order to @p0, @p1, ...
using System;
using System.Data.SqlClient;

namespace Sales_Stocks.Tests
{
    public static class Db
    {
        public static SqlCommand Command(SqlConnection c, string sql, object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, c);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        public static void Exec(this StandIn db, string sql, params object[] values)
        {
            using (SqlConnection c = db.Connect())
            using (SqlCommand cmd = Command(c, sql, values))
                cmd.ExecuteNonQuery();
        }

        public static object Scalar(this StandIn db, string sql, params object[] values)
        {
            using (SqlConnection c = db.Connect())
            using (SqlCommand cmd = Command(c, sql, values))
                return cmd.ExecuteScalar();
        }

        /// <summary>The first value of the first row as an int; 0 when there is no row or it is NULL.</summary>
        public static int Int(this StandIn db, string sql, params object[] values)
        {
            object o = db.Scalar(sql, values);
            return o == null || o is DBNull ? 0 : Convert.ToInt32(o);
        }
    }
}
