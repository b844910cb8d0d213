// Stand-in for SQL Server's T-SQL dialect: turns the T-SQL text that Sales_Stocks sends (and the
// batches of database/schema.sql and data.sql) into SQLite SQL, keeping SQL Server's results for
// the forms that the program uses (TOP, WITH TIES, WITH CUBE, convert, date functions, `+` on
// strings, bit and date literals, identity columns).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public static class TSqlTranslator
    {
        enum K { Word, QIdent, Str, Num, Param, Op, Comma, Dot, Semi, Group }

        class Tok
        {
            public K Kind;
            public string Text;
            public List<Tok> Kids;
            public Tok(K kind, string text) { Kind = kind; Text = text; }
            public static Tok Grp(List<Tok> kids) { return new Tok(K.Group, "") { Kids = kids }; }
        }

        // Columns of datetime type that the program compares with date text such as '2024/5/1'.
        static readonly HashSet<string> DateColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "edate", "orderdate", "worthdate", "recievetime", "outtime", "closedate", "pdate", "opendate",
            "dateofbirth", "dateofhiring", "lastlogindate", "addingdate", "changetime", "startdate",
            "lastpaydate", "payed_date", "payed_enddate" };

        // Columns of bit type: SQL Server turns 'True'/'False' into 1/0 only when compared with or assigned to one.
        static readonly HashSet<string> BitColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "i", "closed", "finallyclosed", "maintenanceRequired", "Renting", "inculdeFixing", "specialcard", "sales", "recieved",
            "printed", "pre_balance", "notified", "main", "fulljard", "expiring", "compound", "change", "cashier", "bybill", "VAT",
            "Synthesis_item", "NotDelivered", "grant" };

        static readonly HashSet<string> Aggregates = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "sum", "count", "min", "max", "avg" };

        // Words that end an operand chain when looking for `+` between strings.
        static readonly HashSet<string> StopWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "select", "from", "where", "and", "or", "not", "on", "when", "then", "else", "end", "as", "group",
            "order", "by", "having", "set", "values", "between", "in", "like", "is", "union", "all", "join",
            "inner", "left", "right", "full", "outer", "cross", "case", "distinct", "top", "into", "insert",
            "update", "delete", "asc", "desc", "exists", "with", "cube", "except", "intersect" };

        const string NoOp = "SELECT 0 WHERE 0";
        const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        public static string Translate(string tsql)
        {
            List<Tok> toks = Parse(tsql);
            if (toks.Count == 0) return "";
            // Session options (SET ANSI_NULLS, SET IDENTITY_INSERT) and foreign keys or checks added
            // by ALTER TABLE change nothing here: a statement that does nothing stands for them.
            if (IsW(toks[0], "set") || IsW(toks[0], "go")) return NoOp;
            if (IsW(toks[0], "alter") && toks.Count > 1 && IsW(toks[1], "table"))
            {
                if (toks.Any(t => IsW(t, "default")))
                    throw new NotSupportedException("ALTER TABLE ... ADD DEFAULT: write the DEFAULT in CREATE TABLE.");
                if (toks.Any(t => IsW(t, "foreign") || IsW(t, "check") || IsW(t, "nocheck"))) return NoOp;
            }
            if (IsW(toks[0], "create") && toks.Count > 1 && IsW(toks[1], "table")) return CreateTable(toks);
            if (IsW(toks[0], "create") && toks.Any(t => IsW(t, "index"))) return CreateIndex(toks);
            toks = Level(toks);
            return Emit(toks);
        }

        // ---------------------------------------------------------------- tokenizer
        static List<Tok> Parse(string s)
        {
            var stack = new Stack<List<Tok>>();
            var cur = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2; continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; continue; }
                if (c == '\'')
                {
                    int j = i + 1;
                    while (j < n) { if (s[j] == '\'') { if (j + 1 < n && s[j + 1] == '\'') j += 2; else break; } else j++; }
                    cur.Add(new Tok(K.Str, s.Substring(i, Math.Min(j + 1, n) - i)));
                    i = j + 1; continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    int j = i + 1;
                    while (j < n) { if (s[j] == close) { if (j + 1 < n && s[j + 1] == close) { sb.Append(close); j += 2; } else break; } else sb.Append(s[j++]); }
                    cur.Add(new Tok(K.QIdent, "\"" + sb.ToString().Replace("\"", "\"\"") + "\""));
                    i = j + 1; continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int j = i;
                    while (j < n && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    if (j < n && (s[j] == 'e' || s[j] == 'E') && j + 1 < n && (char.IsDigit(s[j + 1]) || ((s[j + 1] == '+' || s[j + 1] == '-') && j + 2 < n && char.IsDigit(s[j + 2]))))
                    { j += 2; while (j < n && char.IsDigit(s[j])) j++; }
                    cur.Add(new Tok(K.Num, s.Substring(i, j - i)));
                    i = j; continue;
                }
                if (c == '@')
                {
                    int j = i + 1;
                    while (j < n && IsIdChar(s[j])) j++;
                    cur.Add(new Tok(K.Param, s.Substring(i, j - i).ToLowerInvariant()));
                    i = j; continue;
                }
                if (IsIdChar(c))
                {
                    int j = i;
                    while (j < n && IsIdChar(s[j])) j++;
                    cur.Add(new Tok(K.Word, s.Substring(i, j - i)));
                    i = j; continue;
                }
                if (c == '(') { stack.Push(cur); cur = new List<Tok>(); i++; continue; }
                if (c == ')')
                {
                    // An unmatched ')' raises FormatException in this stub, while SQL Server
                    // answers with its error 102, Incorrect syntax, as the empty IN () case just
                    // below does.
                    if (stack.Count == 0) throw new FormatException("Incorrect syntax near ')'.");
                    var g = Tok.Grp(cur); cur = stack.Pop();
                    if (cur.Count > 0 && IsW(cur[cur.Count - 1], "in") && g.Kids.Count == 0) throw new TdsError(102, 15, 1, "Incorrect syntax near ')'.");
                    cur.Add(g); i++; continue;
                }
                if (c == ',') { cur.Add(new Tok(K.Comma, ",")); i++; continue; }
                if (c == '.') { cur.Add(new Tok(K.Dot, ".")); i++; continue; }
                if (c == ';') { cur.Add(new Tok(K.Semi, ";")); i++; continue; }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "!<" || two == "!>")
                {
                    cur.Add(new Tok(K.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two)); i += 2; continue;
                }
                cur.Add(new Tok(K.Op, c.ToString())); i++;
            }
            if (stack.Count != 0) throw new FormatException("Incorrect syntax: missing ')'.");
            return cur;
        }

        static bool IsIdChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$'; }

        static string Emit(List<Tok> l)
        {
            var sb = new StringBuilder();
            Emit(l, sb);
            return sb.ToString();
        }

        static void Emit(List<Tok> l, StringBuilder sb)
        {
            for (int i = 0; i < l.Count; i++)
            {
                if (i > 0 && l[i].Kind != K.Dot && l[i - 1].Kind != K.Dot && l[i].Kind != K.Comma) sb.Append(' ');
                if (l[i].Kind == K.Group) { sb.Append('('); Emit(l[i].Kids, sb); sb.Append(')'); }
                else sb.Append(l[i].Text);
            }
        }

        static bool IsW(Tok t, string w) { return t != null && t.Kind == K.Word && string.Equals(t.Text, w, StringComparison.OrdinalIgnoreCase); }
        static bool IsName(Tok t, string w) { return IsW(t, w) || (t.Kind == K.QIdent && string.Equals(t.Text, "\"" + w + "\"", StringComparison.OrdinalIgnoreCase)); }
        static bool IsW(List<Tok> l, int i, string w) { return i >= 0 && i < l.Count && IsW(l[i], w); }
        static bool IsGroupAt(List<Tok> l, int i) { return i >= 0 && i < l.Count && l[i].Kind == K.Group; }
        static Tok W(string w) { return new Tok(K.Word, w); }
        static string Norm(List<Tok> l) { return Emit(l).ToLowerInvariant(); }
        static string Norm(Tok t) { return Norm(new List<Tok> { t }); }

        static List<List<Tok>> SplitComma(List<Tok> l)
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            foreach (var t in l) { if (t.Kind == K.Comma) r.Add(new List<Tok>()); else r[r.Count - 1].Add(t); }
            return r;
        }

        static List<Tok> JoinComma(IEnumerable<List<Tok>> parts)
        {
            var r = new List<Tok>();
            foreach (var p in parts) { if (r.Count > 0) r.Add(new Tok(K.Comma, ",")); r.AddRange(p); }
            return r;
        }

        static bool IsQuery(Tok g)
        {
            if (g.Kind != K.Group || g.Kids.Count == 0) return false;
            return IsW(g.Kids[0], "select") || (g.Kids[0].Kind == K.Group && IsQuery(g.Kids[0]));
        }

        // ---------------------------------------------------------------- one parenthesis level
        static List<Tok> Level(List<Tok> l)
        {
            foreach (var t in l) if (t.Kind == K.Group) t.Kids = Level(t.Kids);
            l = Names(l);
            l = Literals(l);
            l = Concat(l);
            l = Functions(l);
            l = NestedJoins(l);
            l = Query(l);
            return l;
        }

        // T-SQL lets the right side of a join be a join chain whose ON comes after it:
        // A JOIN B JOIN C ON c1 ON c2 is A JOIN (B JOIN C ON c1) ON c2. SQLite wants each ON right
        // after its join, so such a right side gets parentheses. FROM clauses without one stay as
        // they are.
        static readonly string[] FromEnds = { "where", "group", "order", "having", "union", "except", "intersect", "option" };

        static List<Tok> NestedJoins(List<Tok> l)
        {
            for (int f = FindWord(l, "from", 0); f >= 0; f = FindWord(l, "from", f + 1))
            {
                int end = f + 1;
                while (end < l.Count && !FromEnds.Any(w => IsW(l[end], w)) && l[end].Kind != K.Semi) end++;
                var src = l.GetRange(f + 1, end - f - 1);
                int p = 0;
                bool nested = false;
                var rebuilt = JoinSource(src, ref p, false, ref nested);
                if (!nested || rebuilt == null || p != src.Count) continue;
                l = l.Take(f + 1).Concat(rebuilt).Concat(l.Skip(end)).ToList();
            }
            return l;
        }

        static bool JoinStart(List<Tok> l, int p)
        {
            return IsW(l, p, "join") || ((IsW(l, p, "inner") || IsW(l, p, "left") || IsW(l, p, "right") || IsW(l, p, "full") || IsW(l, p, "cross"))
                && (IsW(l, p + 1, "join") || IsW(l, p + 1, "outer")));
        }

        // A table source and the joins that follow it; inner (the right side of a join) stops at an
        // ON that closes the join outside it. Returns null where the clause is not understood.
        static List<Tok> JoinSource(List<Tok> l, ref int p, bool inner, ref bool nested)
        {
            var r = new List<Tok>();
            // The first table (or parenthesised source) with its alias.
            if (p >= l.Count) return null;
            if (l[p].Kind == K.Group) r.Add(l[p++]);
            else
            {
                if (l[p].Kind != K.Word && l[p].Kind != K.QIdent) return null;
                r.Add(l[p++]);
                while (p + 1 < l.Count && l[p].Kind == K.Dot) { r.Add(l[p++]); r.Add(l[p++]); }
            }
            if (IsW(l, p, "as")) r.Add(l[p++]);
            if (p < l.Count && (l[p].Kind == K.Word || l[p].Kind == K.QIdent) && !JoinStart(l, p) && !IsW(l, p, "on")) r.Add(l[p++]);
            while (p < l.Count && JoinStart(l, p))
            {
                bool cross = IsW(l, p, "cross");
                while (p < l.Count && !IsW(l, p, "join")) r.Add(l[p++]);
                if (p == l.Count) return null;
                r.Add(l[p++]);
                var right = JoinSource(l, ref p, true, ref nested);
                if (right == null) return null;
                if (right.Count > 0 && ContainsJoin(right)) { r.Add(Tok.Grp(right)); nested = true; }
                else r.AddRange(right);
                if (!cross)
                {
                    if (!IsW(l, p, "on")) return null;
                    r.Add(l[p++]);
                    while (p < l.Count && !JoinStart(l, p) && !IsW(l, p, "on")) r.Add(l[p++]);
                }
                if (inner && IsW(l, p, "on")) break;
            }
            return r;
        }

        static bool ContainsJoin(List<Tok> l)
        {
            foreach (var t in l) if (IsW(t, "join")) return true;
            return false;
        }

        // dbo. and master.dbo. prefixes go away.
        static List<Tok> Names(List<Tok> l)
        {
            var r = new List<Tok>();
            for (int i = 0; i < l.Count; i++)
            {
                if ((IsName(l[i], "dbo") || IsName(l[i], "master")) && i + 1 < l.Count && l[i + 1].Kind == K.Dot && (i == 0 || l[i - 1].Kind != K.Dot))
                {
                    if (IsName(l[i], "master") && !((i + 2 < l.Count && IsName(l[i + 2], "dbo")) || (i + 2 < l.Count && l[i + 2].Kind == K.Dot))) { r.Add(l[i]); continue; }
                    i++;
                    if (i + 1 < l.Count && l[i + 1].Kind == K.Dot) i++;
                    continue;
                }
                r.Add(l[i]);
            }
            return r;
        }

        // 'True'/'False' compared with or stored in bit columns become 1/0 (not the CASE results
        // that the program reads with bool.Parse, nor text stored in text columns); date text
        // compared with datetime columns becomes the stored form.
        static List<Tok> Literals(List<Tok> l)
        {
            for (int i = 0; i < l.Count; i++)
            {
                if (l[i].Kind != K.Str) continue;
                string v = l[i].Text.Length >= 2 ? l[i].Text.Substring(1, l[i].Text.Length - 2) : "";
                if ((v.Equals("true", StringComparison.OrdinalIgnoreCase) || v.Equals("false", StringComparison.OrdinalIgnoreCase)) && ComparedWithColumn(l, i, BitColumns))
                {
                    l[i] = new Tok(K.Num, v.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0");
                    continue;
                }
                DateTime d;
                if (DateText(v, out d) && ComparedWithColumn(l, i, DateColumns))
                    l[i] = new Tok(K.Str, "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'");
            }
            return l;
        }

        static bool DateText(string v, out DateTime d)
        {
            d = DateTime.MinValue;
            var p = v.Split('/', '-');
            // Only year-first text such as yyyy/m/d or yyyy-m-d becomes the stored date form. Text
            // such as '5/1/2024' stays a string and compares as text, whereas SQL Server converts
            // it by its DATEFORMAT setting.
            if (p.Length != 3 || p[0].Length != 4) return false;
            int y, m, dd;
            if (!int.TryParse(p[0], out y) || !int.TryParse(p[1], out m) || !int.TryParse(p[2], out dd)) return false;
            if (m < 1 || m > 12 || dd < 1 || dd > DateTime.DaysInMonth(y, m)) return false;
            d = new DateTime(y, m, dd);
            return true;
        }

        static bool ComparedWithColumn(List<Tok> l, int i, HashSet<string> columns)
        {
            int j = i - 1;
            if (j >= 0 && l[j].Kind == K.Op && "=<><=>=!=".Contains(l[j].Text)) j--;
            else if (IsW(l, j, "between")) j--;
            else if (IsW(l, j, "and") && j - 2 >= 0 && l[j - 1].Kind == K.Str && IsW(l, j - 2, "between")) j -= 3;
            else return false;
            return j >= 0 && (l[j].Kind == K.Word || l[j].Kind == K.QIdent) && columns.Contains(l[j].Text.Trim('"'));
        }

        // `+` between strings becomes `||`: every `+` of an operand chain holding a string literal or
        // a convert to varchar. Chains end at commas, comparisons and keywords.
        static List<Tok> Concat(List<Tok> l)
        {
            int start = 0;
            for (int i = 0; i <= l.Count; i++)
            {
                bool stop = i == l.Count || l[i].Kind == K.Comma || l[i].Kind == K.Semi
                    || (l[i].Kind == K.Op && (l[i].Text == "=" || l[i].Text == "<" || l[i].Text == ">" || l[i].Text.Length == 2))
                    || (l[i].Kind == K.Word && StopWords.Contains(l[i].Text));
                if (!stop) continue;
                ConcatChain(l, start, i);
                start = i + 1;
            }
            return l;
        }

        static void ConcatChain(List<Tok> l, int a, int b)
        {
            bool plus = false, str = false;
            for (int i = a; i < b; i++)
            {
                if (l[i].Kind == K.Op && l[i].Text == "+") plus = true;
                if (l[i].Kind == K.Str) str = true;
                if (IsW(l[i], "convert") && IsGroupAt(l, i + 1) && l[i + 1].Kids.Count > 0
                    && new[] { "varchar", "nvarchar", "char", "nchar" }.Any(w => IsW(l[i + 1].Kids[0], w))) str = true;
            }
            // A chain with no string literal and no varchar convert keeps its `+`, so in SQLite
            // first + last on two text columns adds where SQL Server concatenates. A chain that is
            // turned goes the other way: '1' + 2 becomes '1' || 2 = '12', where SQL Server
            // converts to int and gives 3.
            if (!plus || !str) return;
            // Operands holding other operators (* / -) are put in parentheses, since || binds tighter.
            var ops = new List<int>();
            for (int i = a; i < b; i++) if (l[i].Kind == K.Op && l[i].Text == "+") ops.Add(i);
            var bounds = new List<int> { a - 1 }; bounds.AddRange(ops); bounds.Add(b);
            var wrap = new List<Tuple<int, int>>();
            for (int k = 0; k + 1 < bounds.Count; k++)
            {
                int s = bounds[k] + 1, e = bounds[k + 1];
                bool other = false;
                for (int i = s; i < e; i++) if (l[i].Kind == K.Op && i > s) other = true;
                if (other) wrap.Add(Tuple.Create(s, e));
            }
            foreach (int i in ops) l[i] = new Tok(K.Op, "||");
            for (int k = wrap.Count - 1; k >= 0; k--)
            {
                int s = wrap[k].Item1, e = wrap[k].Item2;
                var g = Tok.Grp(l.GetRange(s, e - s));
                l.RemoveRange(s, e - s);
                l.Insert(s, g);
            }
        }

        static List<Tok> Functions(List<Tok> l)
        {
            var r = new List<Tok>();
            for (int i = 0; i < l.Count; i++)
            {
                Tok t = l[i];
                if (t.Kind != K.Word || !IsGroupAt(l, i + 1) || (i > 0 && l[i - 1].Kind == K.Dot)) { r.Add(t); continue; }
                List<Tok> args = l[i + 1].Kids;
                string name = t.Text.ToLowerInvariant();
                List<Tok> rep = null;
                switch (name)
                {
                    case "getdate":
                        rep = Parse(Now); break;
                    case "newid":
                        rep = Parse("tsql_newid()"); break;
                    // SQLite's last_insert_rowid() also changes on inserts into tables without an
                    // identity column, since every rowid table has a rowid. SQL Server's
                    // SCOPE_IDENTITY ignores such inserts.
                    case "scope_identity":
                        rep = Parse("last_insert_rowid()"); break;
                    // SQLite's ifnull keeps the replacement's own type and length. SQL Server's
                    // ISNULL returns the first argument's type, so for a varchar(3) column
                    // ISNULL(col, 'abcdef') gives 'abc' there and 'abcdef' here.
                    case "isnull":
                        rep = new List<Tok> { W("ifnull"), l[i + 1] }; break;
                    case "len":
                    case "month":
                    case "year":
                    case "day":
                        rep = new List<Tok> { W("tsql_" + name), l[i + 1] }; break;
                    case "datediff":
                    case "dateadd":
                    case "datepart":
                    case "datename":
                        if (args.Count > 0 && args[0].Kind == K.Word)
                        {
                            var a = new List<Tok>(args);
                            a[0] = new Tok(K.Str, "'" + args[0].Text.ToLowerInvariant() + "'");
                            rep = new List<Tok> { W("tsql_" + name), Tok.Grp(a) };
                        }
                        break;
                    case "ident_current":
                        // Before any insert this gives 1, or seed - 1 when CreateTable wrote a
                        // sqlite_sequence row for a seed other than 1, while SQL Server's
                        // IDENT_CURRENT gives the seed. Inside the string, an unknown table or a
                        // name like 'dbo.Orders' also gives 1 here, where SQL Server gives NULL or
                        // resolves the schema.
                        rep = new List<Tok> { Tok.Grp(Parse("select coalesce((select seq from sqlite_sequence where lower(name)=lower(" + Emit(args) + ")),1)")) };
                        break;
                    case "convert":
                        rep = Convert(args); break;
                }
                if (rep == null) { r.Add(t); continue; }
                r.AddRange(rep);
                i++;
            }
            return r;
        }

        static List<Tok> Convert(List<Tok> args)
        {
            var parts = SplitComma(args);
            if (parts.Count < 2 || parts[0].Count == 0 || parts[0][0].Kind != K.Word) return null;
            string type = parts[0][0].Text.ToLowerInvariant();
            // Any third argument (the style) is dropped, so CONVERT(varchar, d, 103) does not give
            // SQL Server's dd/mm/yyyy form.
            var x = parts[1];
            var len = parts[0].Count > 1 && parts[0][1].Kind == K.Group ? parts[0][1].Kids : null;
            var fargs = new List<List<Tok>> { x };
            switch (type)
            {
                case "varchar":
                case "nvarchar":
                case "char":
                case "nchar":
                    if (len != null && len.Count == 1 && len[0].Kind == K.Num) fargs.Add(new List<Tok> { len[0] });
                    return new List<Tok> { W("tsql_varchar"), Tok.Grp(JoinComma(fargs)) };
                case "datetime":
                case "smalldatetime":
                case "datetime2":
                    return new List<Tok> { W("tsql_datetime"), Tok.Grp(x) };
                case "date":
                    return new List<Tok> { W("tsql_date"), Tok.Grp(x) };
                case "time":
                    return new List<Tok> { W("tsql_time"), Tok.Grp(x) };
                case "int":
                case "bigint":
                case "smallint":
                case "tinyint":
                case "bit":
                    // Text that is not a number casts to 0 in SQLite, where SQL Server's CONVERT
                    // raises a conversion error. Bit keeps any integer, so CONVERT(bit, 5) is 5
                    // here and 1 in SQL Server.
                    return new List<Tok> { W("cast"), Tok.Grp(Concat3(x, "as integer")) };
                case "float":
                case "real":
                case "decimal":
                case "numeric":
                case "money":
                    // Exact types become floating point, and precision and scale are dropped.
                    // CONVERT(decimal(10,2), 1.005) keeps 1.005 here, where SQL Server rounds it
                    // to 1.01.
                    return new List<Tok> { W("cast"), Tok.Grp(Concat3(x, "as real")) };
            }
            return null;
        }

        static List<Tok> Concat3(List<Tok> x, string tail)
        {
            var r = new List<Tok>(x); r.AddRange(Parse(tail)); return r;
        }

        // ---------------------------------------------------------------- query structure
        // Finds the query of this level (after an INSERT/CREATE VIEW head, if any), splits it into
        // UNION members and rewrites TOP, WITH TIES, WITH CUBE and parenthesised members.
        static List<Tok> Query(List<Tok> l)
        {
            int p = -1;
            for (int i = 0; i < l.Count; i++) if (IsW(l[i], "select")) { p = i; break; }
            if (l.Count > 1 && IsQuery(l[0]) && (IsW(l[1], "union") || IsW(l[1], "except") || IsW(l[1], "intersect"))) p = 0;
            if (p < 0) return l;
            // An INSERT ... VALUES with a subquery has no select at this level before VALUES.
            for (int i = 0; i < p; i++) if (IsW(l[i], "values") || IsW(l[i], "set") || IsW(l[i], "where")) return l;

            var head = l.GetRange(0, p);
            var body = l.GetRange(p, l.Count - p);
            var members = new List<List<Tok>>();
            var seps = new List<List<Tok>>();
            var cur = new List<Tok>();
            for (int i = 0; i < body.Count; i++)
            {
                if (IsW(body[i], "union") || IsW(body[i], "except") || IsW(body[i], "intersect"))
                {
                    var sep = new List<Tok> { body[i] };
                    if (IsW(body, i + 1, "all")) { sep.Add(body[i + 1]); i++; }
                    members.Add(cur); seps.Add(sep); cur = new List<Tok>();
                    continue;
                }
                cur.Add(body[i]);
            }
            members.Add(cur);

            // ORDER BY after the last member of a compound belongs to the whole compound.
            List<Tok> order = null;
            if (members.Count > 1)
            {
                var last = members[members.Count - 1];
                int o = FindOrder(last);
                if (o >= 0) { order = last.GetRange(o, last.Count - o); last.RemoveRange(o, last.Count - o); }
            }

            var outMembers = new List<List<Tok>>();
            var outSeps = new List<List<Tok>>();
            bool compound = members.Count > 1;
            for (int m = 0; m < members.Count; m++)
            {
                var mem = members[m];
                List<List<Tok>> expanded;
                if (mem.Count == 1 && IsQuery(mem[0]))
                    expanded = new List<List<Tok>> { Parse("select * from").Concat(new[] { mem[0] }).ToList() };
                else
                    expanded = Member(mem, compound, ref order);
                if (expanded.Count > 1) compound = true;
                for (int k = 0; k < expanded.Count; k++)
                {
                    if (outMembers.Count > 0) outSeps.Add(k == 0 ? seps[m - 1] : Parse("union all"));
                    outMembers.Add(expanded[k]);
                }
            }
            if (order != null && outMembers.Count > 1) order = CompoundOrder(order, outMembers[0]);

            var r = new List<Tok>(head);
            for (int k = 0; k < outMembers.Count; k++)
            {
                if (k > 0) r.AddRange(outSeps[k - 1]);
                r.AddRange(outMembers[k]);
            }
            if (order != null) r.AddRange(order);
            return r;
        }

        static int FindOrder(List<Tok> l)
        {
            for (int i = 0; i + 1 < l.Count; i++) if (IsW(l[i], "order") && IsW(l[i + 1], "by")) return i;
            return -1;
        }

        static int FindWord(List<Tok> l, string w, int from)
        {
            for (int i = from; i < l.Count; i++) if (IsW(l[i], w)) return i;
            return -1;
        }

        // One SELECT member. Returns one member, or several (the grouping sets of WITH CUBE). When
        // the member becomes compound, its own ORDER BY moves to `order`.
        static List<List<Tok>> Member(List<Tok> mem, bool compound, ref List<Tok> order)
        {
            if (mem.Count == 0 || !IsW(mem[0], "select")) return new List<List<Tok>> { mem };
            int i = 1;
            if (IsW(mem, i, "distinct") || IsW(mem, i, "all")) i++;
            string limit = null; bool ties = false;
            if (IsW(mem, i, "top"))
            {
                int j = i + 1;
                if (j < mem.Count && mem[j].Kind == K.Num) limit = mem[j].Text;
                else if (IsGroupAt(mem, j)) limit = Emit(mem[j].Kids);
                j++;
                if (IsW(mem, j, "with") && IsW(mem, j + 1, "ties")) { ties = true; j += 2; }
                mem = mem.Take(i).Concat(mem.Skip(j)).ToList();
            }

            int g = -1;
            for (int k = 0; k + 1 < mem.Count; k++) if (IsW(mem[k], "group") && IsW(mem[k + 1], "by")) { g = k; break; }
            int cube = -1;
            if (g >= 0) for (int k = g; k + 1 < mem.Count; k++) if (IsW(mem[k], "with") && IsW(mem[k + 1], "cube")) { cube = k; break; }

            if (cube >= 0)
            {
                int o = FindOrder(mem);
                if (o > cube) { order = mem.GetRange(o, mem.Count - o); mem = mem.Take(o).ToList(); }
                var sets = Cube(mem, i, g, cube);
                if (limit != null) sets = sets.Select(s => Wrap(s, limit)).ToList();
                return sets;
            }

            mem = SelectOrder(mem, i);
            // Ties uses only the first ORDER BY term and ignores the TOP count. TOP 3 WITH TIES
            // ... ORDER BY x desc returns every row whose x equals the maximum, where SQL Server
            // returns the top three rows plus those tied with the third on all ORDER BY terms.
            // With GROUP BY, in a compound, or when Ties returns null, the member falls back to a
            // plain LIMIT and ties are cut.
            if (ties && limit != null && !compound) { var t = Ties(mem, i); if (t != null) return new List<List<Tok>> { t }; }
            if (limit != null)
            {
                if (compound) return new List<List<Tok>> { Wrap(mem, limit) };
                mem.AddRange(Parse("limit " + limit));
            }
            return new List<List<Tok>> { mem };
        }

        // ORDER BY a bare name that SQL Server takes from the select list (orders.orderid shown as
        // orderid) and SQLite finds ambiguous between the joined tables: the item's qualified column.
        static List<Tok> SelectOrder(List<Tok> mem, int itemsStart)
        {
            int o = FindOrder(mem), from = FindWord(mem, "from", itemsStart);
            if (o < 0 || from < 0 || from > o) return mem;
            var items = SplitComma(mem.GetRange(itemsStart, from - itemsStart));
            var terms = SplitComma(mem.GetRange(o + 2, mem.Count - o - 2));
            foreach (var term in terms)
            {
                if (term.Count == 0 || term[0].Kind != K.Word || (term.Count > 1 && !(term.Count == 2 && (IsW(term[1], "asc") || IsW(term[1], "desc"))))) continue;
                var hit = items.FirstOrDefault(it => it.Count > 1 && ColumnName(it, 0, out int len) is string c && len == it.Count
                    && string.Equals(c, term[0].Text, StringComparison.OrdinalIgnoreCase));
                if (hit != null) { term.RemoveAt(0); term.InsertRange(0, hit); }
            }
            var r = mem.Take(o + 2).ToList();
            r.AddRange(JoinComma(terms));
            return r;
        }

        static List<Tok> Wrap(List<Tok> mem, string limit)
        {
            var inner = new List<Tok>(mem);
            inner.AddRange(Parse("limit " + limit));
            var r = Parse("select * from");
            r.Add(Tok.Grp(inner));
            return r;
        }

        // TOP 1 WITH TIES ... ORDER BY x desc|asc: the rows whose x equals the max (min) of x.
        static List<Tok> Ties(List<Tok> mem, int itemsStart)
        {
            int o = FindOrder(mem);
            int from = FindWord(mem, "from", itemsStart);
            if (o < 0 || from < 0) return null;
            for (int k = from; k < o; k++) if (IsW(mem[k], "group")) return null;
            var terms = SplitComma(mem.GetRange(o + 2, mem.Count - o - 2));
            var key = new List<Tok>(terms[0]);
            bool desc = false;
            if (key.Count > 1 && (IsW(key[key.Count - 1], "desc") || IsW(key[key.Count - 1], "asc")))
            { desc = IsW(key[key.Count - 1], "desc"); key.RemoveAt(key.Count - 1); }
            // An ORDER BY naming a select alias compares the aliased expression.
            if (key.Count == 1 && key[0].Kind == K.Word)
                foreach (var item in SplitComma(mem.GetRange(itemsStart, from - itemsStart)))
                {
                    int n = item.Count;
                    if (n >= 3 && IsW(item[n - 2], "as") && IsW(item[n - 1], key[0].Text)) { key = item.Take(n - 2).ToList(); break; }
                }
            int where = FindWord(mem, "where", from);
            int fromEnd = where >= 0 ? where : o;
            var fromPart = mem.GetRange(from, fromEnd - from);
            var wherePart = where >= 0 ? mem.GetRange(where + 1, o - where - 1) : new List<Tok>();
            var sub = Parse("select " + (desc ? "max" : "min"));
            sub.Add(Tok.Grp(new List<Tok>(key)));
            sub.AddRange(fromPart);
            if (wherePart.Count > 0) { sub.Add(W("where")); sub.AddRange(wherePart); }
            var r = mem.GetRange(0, from);
            r.AddRange(fromPart);
            r.Add(W("where"));
            if (wherePart.Count > 0) { r.Add(Tok.Grp(wherePart)); r.Add(W("and")); }
            r.Add(Tok.Grp(new List<Tok>(key)));
            r.Add(new Tok(K.Op, "="));
            r.Add(Tok.Grp(sub));
            r.AddRange(mem.GetRange(o, mem.Count - o));
            return r;
        }

        // GROUP BY k1,..,kn WITH CUBE: one member per grouping set, the keys left out of a set
        // read NULL and grouping(k) reads 1 for them.
        static List<List<Tok>> Cube(List<Tok> mem, int itemsStart, int g, int cube)
        {
            int from = FindWord(mem, "from", itemsStart);
            if (from < 0 || from > g) from = g;
            var items = SplitComma(mem.GetRange(itemsStart, from - itemsStart));
            var middle = mem.GetRange(from, g - from);
            var keys = SplitComma(mem.GetRange(g + 2, cube - g - 2));
            var tail = mem.GetRange(cube + 2, mem.Count - cube - 2);
            var r = new List<List<Tok>>();
            int n = keys.Count;
            for (int mask = (1 << n) - 1; mask >= 0; mask--)
            {
                var absent = new List<List<Tok>>();
                var present = new List<List<Tok>>();
                for (int k = 0; k < n; k++) if ((mask & (1 << (n - 1 - k))) != 0) present.Add(keys[k]); else absent.Add(keys[k]);
                var sel = mem.GetRange(0, itemsStart);
                sel.AddRange(JoinComma(items.Select(it => ReplaceKeys(Clone(it), keys, present, absent))));
                sel.AddRange(Clone(middle));
                if (present.Count > 0) { sel.AddRange(Parse("group by")); sel.AddRange(JoinComma(present.Select(Clone))); }
                sel.AddRange(Clone(tail));
                r.Add(sel);
            }
            return r;
        }

        static List<Tok> Clone(List<Tok> l)
        {
            return l.Select(t => t.Kind == K.Group ? Tok.Grp(Clone(t.Kids)) : new Tok(t.Kind, t.Text)).ToList();
        }

        static List<Tok> ReplaceKeys(List<Tok> l, List<List<Tok>> keys, List<List<Tok>> present, List<List<Tok>> absent)
        {
            var r = new List<Tok>();
            for (int i = 0; i < l.Count; i++)
            {
                Tok t = l[i];
                if (IsW(t, "grouping") && IsGroupAt(l, i + 1))
                {
                    var arg = l[i + 1].Kids;
                    bool isAbsent = absent.Any(k => KeyEquals(arg, 0, k) == arg.Count);
                    r.Add(new Tok(K.Num, isAbsent ? "1" : "0"));
                    i++; continue;
                }
                if (t.Kind == K.Word && Aggregates.Contains(t.Text) && IsGroupAt(l, i + 1)) { r.Add(t); r.Add(l[++i]); continue; }
                if (t.Kind == K.Group && IsQuery(t)) { r.Add(t); continue; }
                int len = 0;
                foreach (var k in absent) { len = KeyEquals(l, i, k); if (len > 0) break; }
                if (len > 0) { r.Add(W("NULL")); i += len - 1; continue; }
                if (t.Kind == K.Group) t.Kids = ReplaceKeys(t.Kids, keys, present, absent);
                r.Add(t);
            }
            return r;
        }

        // Length of the match of key at l[i], or 0. Column keys match with or without qualifier.
        static int KeyEquals(List<Tok> l, int i, List<Tok> key)
        {
            if (i > 0 && (l[i - 1].Kind == K.Dot || IsW(l[i - 1], "as"))) return 0;
            string keyCol = ColumnName(key, 0, out int keyLen);
            if (keyCol != null && keyLen == key.Count)
            {
                string col = ColumnName(l, i, out int len);
                if (col == null || !string.Equals(col, keyCol, StringComparison.OrdinalIgnoreCase) || IsGroupAt(l, i + len)) return 0;
                // Both qualified: the qualifiers must agree too.
                if (len > 1 && keyLen > 1 && Norm(l.GetRange(i, len)) != Norm(key)) return 0;
                return len;
            }
            if (i + key.Count > l.Count) return 0;
            return Norm(l.GetRange(i, key.Count)) == Norm(key) ? key.Count : 0;
        }

        static string ColumnName(List<Tok> l, int i, out int len)
        {
            len = 0;
            if (i >= l.Count || (l[i].Kind != K.Word && l[i].Kind != K.QIdent)) return null;
            int j = i;
            while (j + 2 < l.Count && l[j + 1].Kind == K.Dot && (l[j + 2].Kind == K.Word || l[j + 2].Kind == K.QIdent)) j += 2;
            if (j + 1 < l.Count && l[j + 1].Kind == K.Dot) return null;
            len = j - i + 1;
            return l[j].Text.Trim('"');
        }

        // ORDER BY of a compound: SQLite wants result column names, so terms naming a select item's
        // expression become that item's alias, and qualified columns lose their qualifier.
        static List<Tok> CompoundOrder(List<Tok> order, List<Tok> first)
        {
            int from = FindWord(first, "from", 1);
            int s = 1;
            if (IsW(first, s, "distinct") || IsW(first, s, "all")) s++;
            var items = SplitComma(first.GetRange(s, (from < 0 ? first.Count : from) - s));
            var terms = SplitComma(order.GetRange(2, order.Count - 2));
            var outTerms = new List<List<Tok>>();
            foreach (var term in terms)
            {
                var key = new List<Tok>(term);
                Tok dir = null;
                if (key.Count > 1 && (IsW(key[key.Count - 1], "desc") || IsW(key[key.Count - 1], "asc"))) { dir = key[key.Count - 1]; key.RemoveAt(key.Count - 1); }
                if (key.Count > 1)
                {
                    foreach (var item in items)
                    {
                        int n = item.Count;
                        if (n >= 3 && IsW(item[n - 2], "as") && Norm(item.Take(n - 2).ToList()) == Norm(key)) { key = new List<Tok> { item[n - 1] }; break; }
                    }
                    string col = ColumnName(key, 0, out int len);
                    if (col != null && len == key.Count) key = new List<Tok> { key[key.Count - 1] };
                }
                if (dir != null) key.Add(dir);
                outTerms.Add(key);
            }
            var r = order.GetRange(0, 2);
            r.AddRange(JoinComma(outTerms));
            return r;
        }

        // ---------------------------------------------------------------- CREATE TABLE
        // SQL Server column types stay as the declared type (the stand-in reads them back for the
        // result metadata); an IDENTITY column becomes INTEGER PRIMARY KEY AUTOINCREMENT; text
        // columns compare as SQL Server's CI collation does (TSQLCI); triggers keep datetime, date
        // and time values in their stored form whatever text was written.
        static string CreateTable(List<Tok> toks)
        {
            toks = Names(toks);
            int gi = toks.FindIndex(t => t.Kind == K.Group);
            if (gi < 0) throw new FormatException("CREATE TABLE without columns.");
            string table = toks[gi - 1].Text.Trim('"');
            string qt = Q(table);
            var defs = SplitComma(toks[gi].Kids);
            var cols = new List<string>();
            var constraints = new List<string>();
            var triggers = new List<string>();
            string identity = null;
            var pkCols = new List<string>();
            long seed = 1;
            foreach (var d in defs)
            {
                if (d.Count == 0) continue;
                int i = 0;
                if (IsW(d[0], "constraint")) i = 2;
                if (IsW(d, i, "primary") || IsW(d, i, "unique"))
                {
                    bool pk = IsW(d, i, "primary");
                    int gk = d.FindIndex(i, t => t.Kind == K.Group);
                    // In SQLite a UNIQUE constraint lets a column hold many NULLs, while a SQL
                    // Server UNIQUE constraint allows only one.
                    var names = SplitComma(gk >= 0 ? d[gk].Kids : new List<Tok>()).Select(c => Q(c[0].Text.Trim('"'))).ToList();
                    if (pk) pkCols.AddRange(names);
                    else constraints.Add("UNIQUE (" + string.Join(", ", names) + ")");
                    continue;
                }
                // FOREIGN KEY and CHECK constraints are skipped, so rows that SQL Server would
                // reject are stored.
                if (IsW(d, i, "foreign") || IsW(d, i, "check")) continue;

                string name = d[0].Text.Trim('"');
                string type = d.Count > 1 && (d[1].Kind == K.Word || d[1].Kind == K.QIdent) ? d[1].Text.Trim('"').ToLowerInvariant() : "";
                int k = 2;
                string size = "";
                if (IsGroupAt(d, 2))
                {
                    size = "(" + (IsW(d[2].Kids.FirstOrDefault(), "max") ? "-1" : Emit(d[2].Kids)) + ")";
                    k = 3;
                }
                bool notNull = false, colPk = false, isIdentity = false;
                string def = null;
                for (; k < d.Count; k++)
                {
                    if (IsW(d[k], "identity"))
                    {
                        isIdentity = true;
                        if (IsGroupAt(d, k + 1))
                        {
                            var sp = SplitComma(d[k + 1].Kids);
                            // Only the seed is read, so the increment is ignored: IDENTITY(1,2)
                            // hands out 1, 2, 3 here instead of SQL Server's 1, 3, 5.
                            long.TryParse(Emit(sp[0]).Replace(" ", ""), out seed);
                            k++;
                        }
                    }
                    else if (IsW(d[k], "not") && IsW(d, k + 1, "null")) { notNull = true; k++; }
                    else if (IsW(d[k], "primary")) { colPk = true; k++; }
                    else if (IsW(d[k], "constraint") || IsW(d[k], "collate")) k++;
                    else if (IsW(d[k], "default"))
                    {
                        var e = new List<Tok>();
                        int j = k + 1;
                        if (j < d.Count && d[j].Kind == K.Word && IsGroupAt(d, j + 1)) { e.Add(d[j]); e.Add(d[j + 1]); j += 2; }
                        else if (j < d.Count && d[j].Kind == K.Op && d[j].Text == "-" && j + 1 < d.Count) { e.Add(d[j]); e.Add(d[j + 1]); j += 2; }
                        else if (j < d.Count) { e.Add(d[j]); j++; }
                        k = j - 1;
                        def = Default(e, type);
                    }
                }
                if (isIdentity)
                {
                    identity = name;
                    // The identity column becomes SQLite's rowid, so it is also unique and accepts
                    // explicit values in any INSERT. SQL Server rejects explicit identity values
                    // unless IDENTITY_INSERT is ON, a SET that this stub turns into a no-op.
                    cols.Add(Q(name) + " INTEGER PRIMARY KEY AUTOINCREMENT");
                    continue;
                }
                // The declared length is kept only as text, so SQLite stores a longer value in a
                // varchar(10) column whole, where SQL Server raises a truncation error.
                var sb = new StringBuilder(Q(name) + " " + type + size);
                if (notNull) sb.Append(" NOT NULL");
                if (def != null) sb.Append(" DEFAULT (" + def + ")");
                // Every text column gets TSQLCI whatever COLLATE the schema declares, because the
                // loop above skips the COLLATE clause.
                if (IsText(type)) sb.Append(" COLLATE TSQLCI");
                if (colPk) pkCols.Add(Q(name));
                cols.Add(sb.ToString());
                string fn = type == "time" ? "tsql_time" : type == "date" ? "tsql_date"
                    : type == "datetime" || type == "smalldatetime" || type == "datetime2" ? "tsql_datetime" : null;
                if (fn != null)
                {
                    string v = "new." + Q(name);
                    string body = " WHEN " + v + " IS NOT NULL AND " + v + " IS NOT " + fn + "(" + v + ") BEGIN UPDATE " + qt
                        + " SET " + Q(name) + " = " + fn + "(" + v + ") WHERE rowid = new.rowid; END";
                    triggers.Add("CREATE TRIGGER " + Q(table + "_" + name + "_i") + " AFTER INSERT ON " + qt + body);
                    triggers.Add("CREATE TRIGGER " + Q(table + "_" + name + "_u") + " AFTER UPDATE OF " + Q(name) + " ON " + qt + body);
                }
            }
            if (identity != null) pkCols.RemoveAll(c => c == Q(identity));
            // Unless NOT NULL is declared, SQLite lets a PRIMARY KEY column that is not INTEGER
            // PRIMARY KEY hold NULL. SQL Server makes primary key columns NOT NULL.
            if (pkCols.Count > 0) constraints.Insert(0, "PRIMARY KEY (" + string.Join(", ", pkCols) + ")");
            var all = new StringBuilder("CREATE TABLE " + qt + " (" + string.Join(", ", cols.Concat(constraints)) + ")");
            foreach (var t in triggers) all.Append(";\n").Append(t);
            // A seed other than 1: the next identity given is the seed.
            if (identity != null && seed != 1)
                all.Append(";\nINSERT INTO sqlite_sequence (name, seq) VALUES ('" + table.Replace("'", "''") + "', " + (seed - 1) + ")");
            return all.ToString();
        }

        // CREATE [UNIQUE] [NONCLUSTERED] INDEX name ON table (cols) [WITH (...)] [ON [PRIMARY]]
        static string CreateIndex(List<Tok> toks)
        {
            toks = Names(toks);
            int ix = toks.FindIndex(t => IsW(t, "index"));
            int on = toks.FindIndex(ix, t => IsW(t, "on"));
            if (on < 0 || on + 2 >= toks.Count || toks[on + 2].Kind != K.Group) throw new FormatException("CREATE INDEX without columns.");
            bool unique = toks.Take(ix).Any(t => IsW(t, "unique"));
            // Only the first token of each column is kept, and anything after the column list,
            // such as INCLUDE or a filter WHERE, is dropped. A filtered UNIQUE index therefore
            // holds for all rows here.
            var cols = SplitComma(toks[on + 2].Kids).Select(c => Q(c[0].Text.Trim('"')) + (c.Count > 1 && IsW(c[1], "desc") ? " DESC" : ""));
            return "CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Q(toks[ix + 1].Text.Trim('"')) + " ON " + Q(toks[on + 1].Text.Trim('"'))
                + " (" + string.Join(", ", cols) + ")";
        }

        static string Q(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        static bool IsText(string type)
        {
            return type == "varchar" || type == "nvarchar" || type == "char" || type == "nchar" || type == "text"
                || type == "ntext" || type == "uniqueidentifier" || type == "sysname";
        }

        static string Default(List<Tok> e, string type)
        {
            // ((0)) and (getdate()) arrive with their parentheses.
            while (e.Count == 1 && e[0].Kind == K.Group) e = e[0].Kids;
            if (e.Count == 2 && e[0].Kind == K.Word && IsGroupAt(e, 1) && e[1].Kids.Count == 0)
            {
                string f = e[0].Text.ToLowerInvariant();
                if (f == "getdate" || f == "sysdatetime" || f == "current_timestamp")
                {
                    if (type == "date") return "strftime('%Y-%m-%d 00:00:00.000','now','localtime')";
                    if (type == "time") return "strftime('%H:%M:%f','now','localtime')";
                    return Now;
                }
                if (f == "newid") return "tsql_newid()";
            }
            if (e.Count == 1 && e[0].Kind == K.Str)
            {
                string v = e[0].Text.Substring(1, e[0].Text.Length - 2);
                if (v.Equals("true", StringComparison.OrdinalIgnoreCase)) return "1";
                if (v.Equals("false", StringComparison.OrdinalIgnoreCase)) return "0";
            }
            return Emit(Level(e));
        }
    }
}
