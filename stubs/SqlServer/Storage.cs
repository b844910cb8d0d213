// Stand-in for Microsoft SQL Server: its databases, kept as one SQLite file each (<name>.db in the
// data folder, through Mono.Data.Sqlite), the server-level statements (use, sysdatabases), and
// the SQL Server column types of each result.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    class ExecResult
    {
        public List<ResultSet> Sets = new List<ResultSet>();
        public long RowsAffected = -1;
        public int CurCmd;
        public string NewDatabase;
        public string OldDatabase;
    }

    class Storage
    {
        const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly Regex CanonicalDate = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}(\.\d{1,7})?$");
        static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd",
            "yyyy/M/d H:m:s.FFFFFFF", "yyyy/M/d H:m", "yyyy/M/d", "yyyy-M-d H:m:s.FFFFFFF", "yyyy-M-d", "H:m:s.FFFFFFF", "H:m",
        };
        static readonly FieldInfo ActiveStatement = typeof(SqliteDataReader).GetField("_activeStatement", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly FieldInfo StatementHandle = typeof(SqliteDataReader).Assembly.GetType("Mono.Data.Sqlite.SqliteStatement").GetField("_sqlite_stmt", BindingFlags.Instance | BindingFlags.NonPublic);

        readonly string folder;
        readonly Dictionary<string, SqliteConnection> open = new Dictionary<string, SqliteConnection>(StringComparer.OrdinalIgnoreCase);

        public Storage(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            string master = Path.Combine(folder, "master.db");
            if (!File.Exists(master))
            {
                SqliteConnection c = Connection("master");
                lock (c) Run(c, "create table if not exists sales_stocks (db nvarchar(128))");
            }
        }

        public static string FormatDate(DateTime d)
        {
            return d.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        // ---- databases ----

        public List<string> Names()
        {
            List<string> names = new List<string>();
            foreach (string f in Directory.GetFiles(folder, "*.db"))
                names.Add(Path.GetFileNameWithoutExtension(f));
            names.Sort(StringComparer.OrdinalIgnoreCase);
            return names;
        }

        /// <summary>The stored spelling of a database name (names ignore case), or null.</summary>
        public string Find(string name)
        {
            foreach (string n in Names())
                if (string.Equals(n, name, StringComparison.OrdinalIgnoreCase)) return n;
            return null;
        }

        SqliteConnection Connection(string db)
        {
            lock (open)
            {
                SqliteConnection c;
                if (!open.TryGetValue(db, out c))
                {
                    c = new SqliteConnection("Data Source=" + Path.Combine(folder, db + ".db") + ";Version=3;");
                    c.Open();
                    SqlFunctions.Register(c);
                    open[db] = c;
                }
                return c;
            }
        }

        static void Run(SqliteConnection c, string sql)
        {
            using (SqliteCommand cmd = c.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates (or re-creates) a database from T-SQL scripts split on GO lines, each batch run
        /// through the translator, and names it in master's sales_stocks table.
        /// </summary>
        public void Create(string db, string[] scripts)
        {
            string path = Path.Combine(folder, db + ".db");
            if (File.Exists(path)) File.Delete(path);
            SqliteConnection c = Connection(db);
            lock (c)
            {
                using (SqliteTransaction tr = c.BeginTransaction())
                {
                    foreach (string script in scripts)
                    {
                        string text = File.ReadAllText(script);
                        foreach (string batch in Regex.Split(text, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                        {
                            if (batch.Trim() == "") continue;
                            string sql = TSqlTranslator.Translate(batch);
                            try { Run(c, sql); }
                            catch (Exception e)
                            {
                                throw new Exception(script + ": " + e.Message + "\n--- batch:\n" + batch.Trim() + "\n--- as SQLite:\n" + sql, e);
                            }
                        }
                    }
                    tr.Commit();
                }
            }
            SqliteConnection m = Connection("master");
            lock (m)
            {
                Run(m, "delete from sales_stocks");
                using (SqliteCommand cmd = m.CreateCommand())
                {
                    cmd.CommandText = "insert into sales_stocks (db) values (@db)";
                    cmd.Parameters.Add(new SqliteParameter("@db", db));
                    cmd.ExecuteNonQuery();
                }
            }
        }

        // ---- statements ----

        public ExecResult Execute(Session session, string text, Dictionary<string, object> pars)
        {
            ExecResult result = new ExecResult();
            string low = Regex.Replace(text.Trim(), @"\s+", " ").ToLowerInvariant();

            Match use = Regex.Match(text.Trim(), @"^use\s+(?:\[((?:[^\]]|\]\])*)\]|(\S+))\s*;?\s*$", RegexOptions.IgnoreCase);
            if (use.Success)
            {
                string name = use.Groups[1].Success ? use.Groups[1].Value.Replace("]]", "]") : use.Groups[2].Value;
                string found = name.IndexOfAny(new[] { '/', '\\' }) >= 0 ? null : Find(name);
                if (found == null)
                    throw new TdsError(911, 16, 1, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
                result.OldDatabase = session.Database;
                result.NewDatabase = found;
                session.Database = found;
                return result;
            }

            // Any statement mentioning sysdatabases or has_dbaccess, whatever its select list or
            // where clause, gets the same single name column listing each database file except
            // master, msdb, tempdb and model; SQL Server would run the query as written.
            if (low.Contains("sysdatabases") || low.Contains("has_dbaccess"))
            {
                ResultSet s = new ResultSet();
                s.Columns.Add(new ResultColumn { Name = "name", Type = ColType.NVarChar });
                foreach (string n in Names())
                    if (Array.IndexOf(new[] { "master", "msdb", "tempdb", "model" }, n.ToLowerInvariant()) < 0)
                        s.Rows.Add(new object[] { n });
                result.Sets.Add(s);
                return result;
            }

            string sql;
            try { sql = TSqlTranslator.Translate(text); }
            catch (TdsError) { throw; }
            catch (Exception e) { throw new TdsError(102, 15, 1, "Incorrect syntax: " + e.Message); }

            SqliteConnection c = Connection(session.Database);
            lock (c)
            {
                try
                {
                    using (SqliteCommand cmd = c.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        Bind(cmd, sql, pars);
                        using (SqliteDataReader r = cmd.ExecuteReader())
                        {
                            do
                            {
                                if (r.FieldCount > 0) result.Sets.Add(Materialize(r, sql));
                            } while (r.NextResult());
                            Match dml = Regex.Match(low, @"^\(?\s*(insert|update|delete)\b");
                            if (dml.Success)
                            {
                                result.RowsAffected = Math.Max(0, r.RecordsAffected);
                                result.CurCmd = dml.Groups[1].Value == "insert" ? 0xC3 : dml.Groups[1].Value == "delete" ? 0xC4 : 0xC5;
                            }
                        }
                    }
                }
                catch (SqliteException e)
                {
                    Console.Error.WriteLine("sqlite: " + e.Message.Replace("\n", " ") + "\n  T-SQL: " + text + "\n  SQLite: " + sql);
                    throw ToTdsError(e);
                }
            }
            return result;
        }

        // The database's connection is shared by the sessions, so a session's transaction holds
        // what every session writes until it ends.
        public void Transaction(Session session, string verb)
        {
            SqliteConnection c = Connection(session.Database);
            lock (c)
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = verb;
                    try { cmd.ExecuteNonQuery(); }
                    catch (SqliteException e) { throw ToTdsError(e); }
                }
        }

        static void Bind(SqliteCommand cmd, string sql, Dictionary<string, object> pars)
        {
            string bare = Regex.Replace(sql, "'(?:[^']|'')*'", "''");
            HashSet<string> done = new HashSet<string>();
            foreach (Match m in Regex.Matches(bare, @"@([\w#$@]+)"))
            {
                string name = m.Groups[1].Value.ToLowerInvariant();
                if (!done.Add(name)) continue;
                object v;
                if (pars == null || !pars.TryGetValue(name, out v))
                    throw new TdsError(137, 15, 2, "Must declare the scalar variable \"@" + m.Groups[1].Value + "\".");
                cmd.Parameters.Add(new SqliteParameter("@" + m.Groups[1].Value, v ?? DBNull.Value));
            }
        }

        static TdsError ToTdsError(SqliteException e)
        {
            string msg = e.Message;
            int nl = msg.IndexOf('\n');
            if (nl >= 0) msg = msg.Substring(nl + 1).Trim();
            Match m;
            if ((m = Regex.Match(msg, @"no such table: (?:\w+\.)?(.+)")).Success)
                return new TdsError(208, 16, 1, "Invalid object name '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, @"no such column: (.+)")).Success)
                return new TdsError(207, 16, 1, "Invalid column name '" + m.Groups[1].Value + "'.");
            // Every UNIQUE failure is reported as error 2627 with the primary key text, including
            // unique constraints and indexes, for which SQL Server reports a UNIQUE KEY violation
            // (2627) or a duplicate key row in a unique index (2601).
            if (msg.Contains("UNIQUE constraint failed") || msg.Contains("PRIMARY KEY"))
                return new TdsError(2627, 14, 1, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key. (" + msg + ")");
            if ((m = Regex.Match(msg, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success)
                return new TdsError(515, 16, 2, "Cannot insert the value NULL into column '" + m.Groups[2].Value + "', table '" + m.Groups[1].Value + "'; column does not allow nulls.");
            if (msg.Contains("syntax error"))
                return new TdsError(102, 15, 1, "Incorrect syntax (" + msg + ").");
            return new TdsError(50000, 16, 1, msg);
        }

        // ---- results ----

        [DllImport("sqlite3")] static extern int sqlite3_column_type(IntPtr stmt, int i);
        [DllImport("sqlite3")] static extern long sqlite3_column_int64(IntPtr stmt, int i);
        [DllImport("sqlite3")] static extern double sqlite3_column_double(IntPtr stmt, int i);
        [DllImport("sqlite3")] static extern IntPtr sqlite3_column_text16(IntPtr stmt, int i);
        [DllImport("sqlite3")] static extern int sqlite3_column_bytes16(IntPtr stmt, int i);
        [DllImport("sqlite3")] static extern IntPtr sqlite3_column_blob(IntPtr stmt, int i);
        [DllImport("sqlite3")] static extern int sqlite3_column_bytes(IntPtr stmt, int i);
        [DllImport("sqlite3")] static extern IntPtr sqlite3_column_decltype(IntPtr stmt, int i);

        /// <summary>
        /// Reads the raw SQLite values of the reader's current statement and gives each column the
        /// SQL Server type the program expects: from the declared column type, or for expressions
        /// from the values.
        /// </summary>
        static ResultSet Materialize(SqliteDataReader r, string sql)
        {
            object statement = ActiveStatement.GetValue(r);
            IntPtr stmt = (IntPtr)StatementHandle.FieldType.GetMethod("op_Implicit", new[] { StatementHandle.FieldType })
                .Invoke(null, new[] { StatementHandle.GetValue(statement) });
            int n = r.FieldCount;
            string[] decl = new string[n];
            ResultSet set = new ResultSet();
            for (int i = 0; i < n; i++)
            {
                IntPtr d = sqlite3_column_decltype(stmt, i);
                decl[i] = d == IntPtr.Zero ? null : Utf8(d);
                string name = r.GetName(i);
                // An expression without an alias has no name in SQL Server; SQLite names it by its text.
                if (decl[i] == null && !Regex.IsMatch(name, @"^[\p{L}_#@][\p{L}\p{Nd}_#@$]*$")
                    && !Regex.IsMatch(sql, @"\bas\s*['""\[]" + Regex.Escape(name) + @"['""\]]", RegexOptions.IgnoreCase))
                    name = "";
                set.Columns.Add(new ResultColumn { Name = name });
            }
            List<object[]> raw = new List<object[]>();
            while (r.Read())
            {
                object[] row = new object[n];
                for (int i = 0; i < n; i++)
                {
                    switch (sqlite3_column_type(stmt, i))
                    {
                        case 1: row[i] = sqlite3_column_int64(stmt, i); break;
                        case 2: row[i] = sqlite3_column_double(stmt, i); break;
                        case 3:
                            IntPtr t = sqlite3_column_text16(stmt, i);
                            row[i] = Marshal.PtrToStringUni(t, sqlite3_column_bytes16(stmt, i) / 2);
                            break;
                        case 4:
                            int len = sqlite3_column_bytes(stmt, i);
                            byte[] b = new byte[len];
                            if (len > 0) Marshal.Copy(sqlite3_column_blob(stmt, i), b, 0, len);
                            row[i] = b;
                            break;
                        default: row[i] = null; break;
                    }
                }
                raw.Add(row);
            }
            for (int i = 0; i < n; i++)
            {
                ResultColumn col = set.Columns[i];
                col.Type = decl[i] != null ? FromDeclared(decl[i], raw, i) : FromValues(raw, i);
                foreach (object[] row in raw)
                {
                    row[i] = Convert(row[i], col.Type);
                    // A column is flagged as max only when some value in this result exceeds 4000
                    // characters (8000 bytes for binary), while SQL Server takes max from the
                    // declared type, so the same column can come back with different types from
                    // one query to the next.
                    if (col.Type == ColType.NVarChar && row[i] != null && ((string)row[i]).Length > 4000) col.Max = true;
                    if (col.Type == ColType.VarBinary && row[i] != null && ((byte[])row[i]).Length > 8000) col.Max = true;
                }
                // An Int column that holds any value outside the 32-bit range, such as 3000000000,
                // is sent as BigInt, so the column type can change with the rows returned; SQL
                // Server's column type does not depend on the values.
                if (col.Type == ColType.Int)
                    foreach (object[] row in raw)
                        if (row[i] != null && ((long)row[i] > int.MaxValue || (long)row[i] < int.MinValue)) col.Type = ColType.BigInt;
            }
            set.Rows = raw;
            return set;
        }

        static string Utf8(IntPtr p)
        {
            int len = 0;
            while (Marshal.ReadByte(p, len) != 0) len++;
            byte[] b = new byte[len];
            Marshal.Copy(p, b, 0, len);
            return Encoding.UTF8.GetString(b);
        }

        static ColType FromDeclared(string decl, List<object[]> rows, int i)
        {
            string t = decl.ToLowerInvariant();
            if (t.Contains("bigint")) return ColType.BigInt;
            // tinyint and smallint also contain 'int' and come back as Int, where SQL Server
            // returns them as tinyint and smallint.
            if (t.Contains("int")) return ColType.Int;
            if (t.StartsWith("bit")) return ColType.Bit;
            // Exact types (decimal, numeric, money) come back as Float, so values SQL Server keeps
            // exactly can lose digits here, e.g. a decimal(38,0) value past 2^53.
            if (t.Contains("float") || t.Contains("real") || t.Contains("doub") || t.Contains("money") || t.Contains("dec") || t.Contains("numeric"))
                return ColType.Float;
            // date, time, datetime2 and datetimeoffset all become DateTime, while SQL Server
            // returns each as its own type.
            if (t.Contains("date") || t.Contains("time")) return ColType.DateTime;
            if (t.Contains("binary") || t.Contains("image") || t.Contains("blob")) return ColType.VarBinary;
            // uniqueidentifier and xml come back as text, not as SQL Server's own types.
            if (t.Contains("char") || t.Contains("text") || t.Contains("clob") || t.Contains("uniqueidentifier") || t.Contains("xml"))
                return ColType.NVarChar;
            return FromValues(rows, i);
        }

        /// <summary>
        /// An expression's type is guessed from the values returned, not from the expression as SQL
        /// Server does: with no rows or only nulls it is NVarChar, and a text column whose every
        /// value looks like 'yyyy-MM-dd HH:mm:ss' becomes DateTime.
        /// </summary>
        static ColType FromValues(List<object[]> rows, int i)
        {
            bool anyInt = false, anyReal = false, anyText = false, anyBlob = false, allDates = true;
            foreach (object[] row in rows)
            {
                object v = row[i];
                if (v is long) anyInt = true;
                else if (v is double) anyReal = true;
                else if (v is string) { anyText = true; if (!CanonicalDate.IsMatch((string)v)) allDates = false; }
                else if (v is byte[]) anyBlob = true;
            }
            if (anyBlob && !anyInt && !anyReal && !anyText) return ColType.VarBinary;
            if (anyText || anyBlob) return anyText && allDates && !anyInt && !anyReal && !anyBlob ? ColType.DateTime : ColType.NVarChar;
            if (anyReal) return ColType.Float;
            if (anyInt) return ColType.Int;
            return ColType.NVarChar;
        }

        static object Convert(object v, ColType type)
        {
            if (v == null) return null;
            CultureInfo inv = CultureInfo.InvariantCulture;
            string s = v as string;
            switch (type)
            {
                case ColType.Int:
                case ColType.BigInt:
                    if (v is long) return v;
                    if (v is double) return (long)(double)v;
                    if (s != null)
                    {
                        long l; double d;
                        if (long.TryParse(s.Trim(), NumberStyles.Integer, inv, out l)) return l;
                        if (double.TryParse(s.Trim(), NumberStyles.Float, inv, out d)) return (long)d;
                    }
                    return null;
                case ColType.Bit:
                    if (v is long) return (long)v != 0;
                    if (v is double) return (double)v != 0;
                    if (s != null)
                    {
                        string t = s.Trim().ToLowerInvariant();
                        if (t == "true" || t == "1") return true;
                        if (t == "false" || t == "0") return false;
                    }
                    return null;
                case ColType.Float:
                    if (v is long) return (double)(long)v;
                    if (v is double) return v;
                    if (s != null)
                    {
                        double d;
                        if (double.TryParse(s.Trim(), NumberStyles.Float, inv, out d)) return d;
                    }
                    return null;
                case ColType.DateTime:
                    if (s != null)
                    {
                        DateTime d;
                        if (DateTime.TryParseExact(s.Trim(), DateFormats, inv, DateTimeStyles.None, out d)) return d;
                        if (DateTime.TryParse(s, inv, DateTimeStyles.None, out d)) return d;
                    }
                    return null;
                case ColType.NVarChar:
                    if (s != null) return s;
                    if (v is long) return ((long)v).ToString(inv);
                    if (v is double) return ((double)v).ToString("R", inv);
                    return null;
                case ColType.VarBinary:
                    if (v is byte[]) return v;
                    if (s != null) return Encoding.UTF8.GetBytes(s);
                    return null;
            }
            return null;
        }
    }
}
