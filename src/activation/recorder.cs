/*
 * Stores and reads a per-machine code in the pcs table, keyed by the current disk serial from
 * getHDDS. Write stores the given string reversed, and Read reverses it back.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using System.Data.Odbc;
using Sales_Stocks;

namespace activation
{
    sealed class recorder
    {
        getHDDS sn = new getHDDS();
        con cn = new con();

        /// <summary>
        /// Doubles single quotes so that values can sit inside SQL string literals, and passes null
        /// through unchanged.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public void Write(string s)
        {
            string rev = "";
            for (int i = s.Length - 1; i >= 0; i--)
            {
                rev = rev + s[i].ToString();
              }
            // The delete runs first so each serial is left with at most one row.
            cn.cmd1.CommandText = "delete from pcs where code='" + Quote(sn.getserial()) + "'";
            cn.cmd1.ExecuteNonQuery();
            

            cn.cmd1.CommandText = "insert into   pcs (sn,code) values ('" + Quote(rev) + "','" + Quote(sn.getserial()) + "')";
            cn.cmd1.ExecuteNonQuery();

        }
        public string Read()
        {
            try
            {
                string rev ="";
                cn.cmd1.CommandText="select sn from pcs where code='"+Quote(sn.getserial())+"'";
                // When no row matches, ExecuteScalar returns null and ToString throws, and the
                // catch then returns an empty string.
                rev=cn.cmd1.ExecuteScalar().ToString();

                string na = "";
                for (int i = rev.Length - 1; i >= 0; i--)
                {
                    na = na + rev[i].ToString();
                }
                return na.Trim();
            }
            catch
            {
                // Every failure, including a database error or a missing row, is reported as an
                // empty string.
                return "";
            }

        }
    }
}
