// Stand-in for SQL Server's built-in functions and its case-insensitive collation, as SQLite
// functions: the T-SQL translator (TSqlTranslator) writes calls to these in place of convert,
// datediff, dateadd, datepart, datename, month/year/day, len and newid.
// Dates are kept as text 'yyyy-MM-dd HH:mm:ss.fff' (time of day alone as 'HH:mm:ss.fff').
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class SqlFunctions
    {
        static readonly object sync = new object();
        static bool registered;
        static readonly ConditionalWeakTable<SqliteConnection, SqliteFunction[]> bound = new ConditionalWeakTable<SqliteConnection, SqliteFunction[]>();

        static readonly Type[] Types = {
            typeof(VarcharFunction), typeof(DatetimeFunction), typeof(DateFunction), typeof(TimeFunction),
            typeof(DatepartFunction), typeof(DatenameFunction), typeof(DatediffFunction), typeof(DateaddFunction),
            typeof(MonthFunction), typeof(YearFunction), typeof(DayFunction), typeof(LenFunction),
            typeof(NewidFunction), typeof(GroupingFunction), typeof(CiCollation) };

        // Functions registered before a connection opens are bound by Open(); a connection that is
        // already open gets them bound here.
        public static void Register(SqliteConnection c)
        {
            lock (sync)
            {
                if (!registered)
                {
                    foreach (var t in Types) SqliteFunction.RegisterFunction(t);
                    registered = true;
                }
            }
            if (c == null || c.State != ConnectionState.Open) return;
            object sql = typeof(SqliteConnection).GetField("_sql", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c);
            MethodInfo bind = typeof(SqliteFunction).GetMethod("BindFunctions", BindingFlags.Static | BindingFlags.NonPublic);
            var functions = (SqliteFunction[])bind.Invoke(null, new[] { sql });
            lock (sync)
            {
                bound.Remove(c);
                bound.Add(c, functions);
            }
        }

        // ------------------------------------------------------------ shared conversions
        internal static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        /// <summary>
        /// Stored dates keep whole milliseconds, so dateadd(ms, 1, d) moves a value by exactly 1
        /// ms, whereas SQL Server's datetime rounds to steps of .000, .003 and .007 seconds.
        /// </summary>
        internal const string Stored = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly DateTime Base = new DateTime(1900, 1, 1);
        static readonly Regex StoredDate = new Regex(@"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}(:\d{2}(\.\d{1,7})?)?)?$");

        internal static bool IsNull(object o) { return o == null || o is DBNull; }

        /// <summary>
        /// Any year that DateTime can hold, 0001 through 9999, is accepted here, while SQL Server's
        /// datetime rejects years before 1753 as out of range.
        /// </summary>
        internal static DateTime? ToDate(object o)
        {
            if (IsNull(o)) return null;
            if (o is DateTime) return (DateTime)o;
            if (o is long || o is int) return Base.AddDays(System.Convert.ToInt64(o));
            if (o is double) return Base.AddDays((double)o);
            string s = (o as string ?? System.Convert.ToString(o, Inv)).Trim();
            if (s.Length == 0) return Base;
            DateTime d;
            if (DateTime.TryParseExact(s, new[] { Stored, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss.fffffff", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss" }, Inv, DateTimeStyles.None, out d)) return d;
            // A time of day alone ('13:00', '9:5', '13:00:00.000') is that time on 1900-01-01.
            var m = Regex.Match(s, @"^(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.(\d{1,7}))?)?\s*([AaPp][Mm])?$");
            if (m.Success)
            {
                int h = int.Parse(m.Groups[1].Value), mi = int.Parse(m.Groups[2].Value);
                int sec = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0;
                double frac = m.Groups[4].Success ? double.Parse("0." + m.Groups[4].Value, Inv) : 0;
                if (m.Groups[5].Success) { bool pm = char.ToUpperInvariant(m.Groups[5].Value[0]) == 'P'; if (h == 12) h = 0; if (pm) h += 12; }
                if (h > 23 || mi > 59 || sec > 59) throw new FormatException("Conversion failed when converting date and/or time from character string.");
                return Base.AddHours(h).AddMinutes(mi).AddSeconds(sec).AddMilliseconds(Math.Round(frac * 1000));
            }
            if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            throw new FormatException("Conversion failed when converting date and/or time from character string.");
        }

        internal static object Date(DateTime? d) { return d.HasValue ? (object)d.Value.ToString(Stored, Inv) : DBNull.Value; }

        // convert(varchar, x): SQL Server's style 0 for each type.
        internal static string Varchar(object o, int length)
        {
            string s;
            if (o is long || o is int) s = System.Convert.ToInt64(o).ToString(Inv);
            else if (o is double) s = Float((double)o);
            else if (o is DateTime) s = Style0((DateTime)o);
            else if (o is byte[]) s = System.Text.Encoding.Default.GetString((byte[])o);
            else
            {
                s = System.Convert.ToString(o, Inv);
                if (s.Length >= 19 && StoredDate.IsMatch(s)) s = Style0(ToDate(s).Value);
            }
            // A value longer than length is cut to its first characters, so convert(varchar(2),
            // 123) gives '12' here, while SQL Server gives '*' for an int too long for the target.
            return s.Length > length ? s.Substring(0, length) : s;
        }

        // float style 0: at most 6 significant digits, scientific form outside 1e-4 .. 1e6.
        internal static string Float(double v)
        {
            if (v == 0) return "0";
            if (double.IsNaN(v) || double.IsInfinity(v)) return v.ToString(Inv);
            string e = v.ToString("E5", Inv);
            int ei = e.IndexOf('E');
            int exp = int.Parse(e.Substring(ei + 1), Inv);
            if (exp < -4 || exp >= 6)
            {
                string mant = e.Substring(0, ei);
                if (mant.Contains(".")) mant = mant.TrimEnd('0').TrimEnd('.');
                return mant + "e" + (exp < 0 ? "-" : "+") + Math.Abs(exp).ToString("000", Inv);
            }
            string f = v.ToString("F" + (5 - exp), Inv);
            if (f.Contains(".")) f = f.TrimEnd('0').TrimEnd('.');
            return f;
        }

        // datetime style 0: 'Jan  5 2024 10:30AM'.
        internal static string Style0(DateTime d)
        {
            int h = d.Hour % 12; if (h == 0) h = 12;
            return string.Format(Inv, "{0} {1,2} {2} {3,2}:{4:00}{5}", Inv.DateTimeFormat.GetAbbreviatedMonthName(d.Month), d.Day, d.Year, h, d.Minute, d.Hour < 12 ? "AM" : "PM");
        }

        internal static string Part(object o)
        {
            string p = System.Convert.ToString(o, Inv).ToLowerInvariant();
            switch (p)
            {
                case "yy": case "yyyy": return "year";
                case "qq": case "q": return "quarter";
                case "mm": case "m": return "month";
                case "dy": case "y": return "dayofyear";
                case "dd": case "d": return "day";
                case "wk": case "ww": return "week";
                case "dw": case "w": return "weekday";
                case "hh": return "hour";
                case "mi": case "n": return "minute";
                case "ss": case "s": return "second";
                case "ms": return "millisecond";
            }
            return p;
        }

        internal static int DatePart(string part, DateTime d)
        {
            switch (part)
            {
                case "year": return d.Year;
                case "quarter": return (d.Month - 1) / 3 + 1;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                case "day": return d.Day;
                // week and weekday count Sunday as day 1, as SQL Server does only under SET
                // DATEFIRST 7; no other DATEFIRST setting is taken into account here.
                case "week": return (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                case "millisecond": return d.Millisecond;
            }
            // Parts that SQL Server also accepts, such as microsecond, nanosecond and iso_week,
            // reach this line and throw.
            throw new ArgumentException("'" + part + "' is not a recognized datepart option.");
        }

        // Boundaries crossed between a and b.
        internal static long DateDiff(string part, DateTime a, DateTime b)
        {
            // The count is a long and does not overflow here, while SQL Server's datediff returns
            // int and fails once the count passes that range, e.g. milliseconds between dates more
            // than about 24.8 days apart.
            switch (part)
            {
                case "year": return b.Year - a.Year;
                case "quarter": return (b.Year * 4 + (b.Month - 1) / 3) - (a.Year * 4 + (a.Month - 1) / 3);
                case "month": return (b.Year * 12 + b.Month) - (a.Year * 12 + a.Month);
                case "day": case "dayofyear": case "weekday": return (long)(b.Date - a.Date).TotalDays;
                case "week": return ((long)(b.Date - a.Date).TotalDays + (int)a.DayOfWeek - (int)b.DayOfWeek) / 7;
                case "hour": return Ticks(b, TimeSpan.TicksPerHour) - Ticks(a, TimeSpan.TicksPerHour);
                case "minute": return Ticks(b, TimeSpan.TicksPerMinute) - Ticks(a, TimeSpan.TicksPerMinute);
                case "second": return Ticks(b, TimeSpan.TicksPerSecond) - Ticks(a, TimeSpan.TicksPerSecond);
                case "millisecond": return Ticks(b, TimeSpan.TicksPerMillisecond) - Ticks(a, TimeSpan.TicksPerMillisecond);
            }
            throw new ArgumentException("'" + part + "' is not a recognized datediff option.");
        }

        static long Ticks(DateTime d, long unit) { return d.Ticks / unit; }

        internal static DateTime DateAdd(string part, double n, DateTime d)
        {
            int k = (int)Math.Truncate(n);
            switch (part)
            {
                case "year": return d.AddYears(k);
                case "quarter": return d.AddMonths(3 * k);
                case "month": return d.AddMonths(k);
                case "day": case "dayofyear": case "weekday": return d.AddDays(k);
                case "week": return d.AddDays(7 * k);
                case "hour": return d.AddHours(k);
                case "minute": return d.AddMinutes(k);
                case "second": return d.AddSeconds(k);
                case "millisecond": return d.AddMilliseconds(k);
            }
            throw new ArgumentException("'" + part + "' is not a recognized dateadd option.");
        }
    }

    [SqliteFunction(Name = "tsql_varchar", Arguments = -1, FuncType = FunctionType.Scalar)]
    class VarcharFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (SqlFunctions.IsNull(args[0])) return DBNull.Value;
            int len = args.Length > 1 ? System.Convert.ToInt32(args[1]) : 30;
            return SqlFunctions.Varchar(args[0], len);
        }
    }

    [SqliteFunction(Name = "tsql_datetime", Arguments = 1, FuncType = FunctionType.Scalar)]
    class DatetimeFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return SqlFunctions.Date(SqlFunctions.ToDate(args[0])); }
    }

    [SqliteFunction(Name = "tsql_date", Arguments = 1, FuncType = FunctionType.Scalar)]
    class DateFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            var d = SqlFunctions.ToDate(args[0]);
            return SqlFunctions.Date(d.HasValue ? d.Value.Date : (DateTime?)null);
        }
    }

    [SqliteFunction(Name = "tsql_time", Arguments = 1, FuncType = FunctionType.Scalar)]
    class TimeFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            var d = SqlFunctions.ToDate(args[0]);
            return d.HasValue ? (object)d.Value.ToString("HH:mm:ss.fff", SqlFunctions.Inv) : DBNull.Value;
        }
    }

    [SqliteFunction(Name = "tsql_datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
    class DatepartFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            var d = SqlFunctions.ToDate(args[1]);
            return d.HasValue ? (object)(long)SqlFunctions.DatePart(SqlFunctions.Part(args[0]), d.Value) : DBNull.Value;
        }
    }

    [SqliteFunction(Name = "tsql_datename", Arguments = 2, FuncType = FunctionType.Scalar)]
    class DatenameFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            var d = SqlFunctions.ToDate(args[1]);
            if (!d.HasValue) return DBNull.Value;
            string part = SqlFunctions.Part(args[0]);
            if (part == "weekday") return SqlFunctions.Inv.DateTimeFormat.GetDayName(d.Value.DayOfWeek);
            if (part == "month") return SqlFunctions.Inv.DateTimeFormat.GetMonthName(d.Value.Month);
            return SqlFunctions.DatePart(part, d.Value).ToString(SqlFunctions.Inv);
        }
    }

    [SqliteFunction(Name = "tsql_datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DatediffFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            var a = SqlFunctions.ToDate(args[1]);
            var b = SqlFunctions.ToDate(args[2]);
            if (!a.HasValue || !b.HasValue) return DBNull.Value;
            return SqlFunctions.DateDiff(SqlFunctions.Part(args[0]), a.Value, b.Value);
        }
    }

    [SqliteFunction(Name = "tsql_dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateaddFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            var d = SqlFunctions.ToDate(args[2]);
            if (!d.HasValue || SqlFunctions.IsNull(args[1])) return DBNull.Value;
            double n = System.Convert.ToDouble(args[1], SqlFunctions.Inv);
            return SqlFunctions.Date(SqlFunctions.DateAdd(SqlFunctions.Part(args[0]), n, d.Value));
        }
    }

    [SqliteFunction(Name = "tsql_month", Arguments = 1, FuncType = FunctionType.Scalar)]
    class MonthFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { var d = SqlFunctions.ToDate(args[0]); return d.HasValue ? (object)(long)d.Value.Month : DBNull.Value; }
    }

    [SqliteFunction(Name = "tsql_year", Arguments = 1, FuncType = FunctionType.Scalar)]
    class YearFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { var d = SqlFunctions.ToDate(args[0]); return d.HasValue ? (object)(long)d.Value.Year : DBNull.Value; }
    }

    [SqliteFunction(Name = "tsql_day", Arguments = 1, FuncType = FunctionType.Scalar)]
    class DayFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { var d = SqlFunctions.ToDate(args[0]); return d.HasValue ? (object)(long)d.Value.Day : DBNull.Value; }
    }

    // len(): characters without the trailing spaces.
    [SqliteFunction(Name = "tsql_len", Arguments = 1, FuncType = FunctionType.Scalar)]
    class LenFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (SqlFunctions.IsNull(args[0])) return DBNull.Value;
            string s = args[0] is string ? (string)args[0] : SqlFunctions.Varchar(args[0], int.MaxValue);
            return (long)s.TrimEnd(' ').Length;
        }
    }

    [SqliteFunction(Name = "tsql_newid", Arguments = 0, FuncType = FunctionType.Scalar)]
    class NewidFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return Guid.NewGuid().ToString().ToUpperInvariant(); }
    }

    // grouping() outside WITH CUBE (the translator replaces it inside cube queries).
    [SqliteFunction(Name = "grouping", Arguments = 1, FuncType = FunctionType.Scalar)]
    class GroupingFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return 0L; }
    }

    // Text columns compare as under a SQL Server _CI_ collation: case and trailing spaces ignored.
    [SqliteFunction(Name = "TSQLCI", FuncType = FunctionType.Collation)]
    class CiCollation : SqliteFunction
    {
        public override int Compare(string param1, string param2)
        {
            // Ordinal comparison after case folding orders by code point, so '_' (0x5F) sorts
            // after every letter here, while SQL Server's linguistic case-insensitive collations
            // sort it before them.
            return string.Compare((param1 ?? "").TrimEnd(' '), (param2 ?? "").TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
        }
    }
}
