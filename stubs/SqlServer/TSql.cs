// Stands in for SQL Server's T-SQL language: splits a batch into statements and rewrites each into SQLite's dialect,
// with the SQL Server functions and comparison rules the program's statements rely on registered in SQLite.
//   N'..' -> '..'            ISNULL( -> IFNULL(          SELECT TOP n / TOP(n) .. -> SELECT .. LIMIT n
//   'a' + x (a string literal beside +) -> 'a' || x      DATEPART(HOUR, x) -> DATEPART('HOUR', x)
//   (SELECT e FROM .. FOR XML PATH('')) -> (SELECT group_concat(e) FROM (SELECT e FROM ..))
//   SERVERPROPERTY('ServerName'|'InstanceName') -> the value      ? -> the parameter's value as a literal
//   CREATE TABLE column types int, nvarchar(n|max), datetime, bit, real, float -> t_<type> (other types fail)
//   YEAR/MONTH/DAY/DATEPART(..) -> CAST(.. AS INTEGER) (so it equals '2024' as in SQL Server); they and STUFF are
//   functions below. datetime columns compare as dates (a date alone is midnight), bit columns compare
//   'True'/'False' and 1/0 alike, nvarchar columns compare case-insensitively.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    internal sealed partial class SqlSession
    {
        private static readonly Regex Token = new Regex(
            @"\s+|--[^\n]*|/\*.*?\*/|[Nn]?'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|[\p{L}_@#][\p{L}\p{N}_@#$]*|\d*\.?\d+(?:[eE][-+]?\d+)?|[<>!]=|<>|\|\||\S",
            RegexOptions.Singleline);

        private static readonly string[] StatementStarts = { "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "BACKUP", "RESTORE", "USE" };

        /// <summary>The statements of a batch as tokens: split at ';' and where a new statement begins (T-SQL needs no ';').</summary>
        private static List<List<string>> Split(string batch)
        {
            List<List<string>> all = new List<List<string>>();
            List<string> current = new List<string>();
            int depth = 0;
            foreach (Match m in Token.Matches(batch ?? ""))
            {
                string t = m.Value;
                if (char.IsWhiteSpace(t[0]) || t.StartsWith("--") || t.StartsWith("/*"))
                    continue;
                depth += t == "(" ? 1 : t == ")" ? -1 : 0;
                if (depth == 0 && current.Count > 0 && (t == ";" || Array.IndexOf(StatementStarts, t.ToUpperInvariant()) >= 0))
                {
                    all.Add(current);
                    current = new List<string>();
                }
                if (t != ";")
                    current.Add(t);
            }
            if (current.Count > 0)
                all.Add(current);
            return all;
        }

        private static string Word(List<string> t, int i)
        {
            return i < t.Count ? t[i].ToUpperInvariant() : "";
        }

        /// <summary>A name as written: [x], "x" or x.</summary>
        private static string Name(string t)
        {
            return t.StartsWith("[") || t.StartsWith("\"") ? t.Substring(1, t.Length - 2) : t;
        }

        private static void Require(bool ok, List<string> t)
        {
            if (!ok)
                throw new NotSupportedException("Incorrect syntax, or T-SQL the SQL Server stand-in does not serve: " + string.Join(" ", t));
        }

        private static string Literal(object v)
        {
            if (v == null || v is DBNull)
                return "NULL";
            if (v is string)
                return "'" + ((string)v).Replace("'", "''") + "'";
            if (v is bool)
                return (bool)v ? "1" : "0";
            // Dates are written only to the whole second, so milliseconds are dropped, whereas SQL
            // Server's datetime keeps them to about a three-hundredth of a second.
            if (v is DateTime)
                return "'" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        private static bool IsString(List<string> t, int i)
        {
            return i >= 0 && i < t.Count && (t[i].StartsWith("'") || t[i].StartsWith("N'") || t[i].StartsWith("n'"));
        }

        /// <summary>One T-SQL statement in SQLite's dialect.</summary>
        private string Translate(List<string> statement, IList<object> parameters, ref int parameter)
        {
            List<string> t = new List<string>(statement);
            if (Word(t, 0) == "CREATE" && Word(t, 1) == "TABLE")
                return CreateTable(t);
            XmlPath(t);
            List<string> o = new List<string>();
            Dictionary<int, string> limits = new Dictionary<int, string>();
            HashSet<int> casts = new HashSet<int>();
            int depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                string x = t[i], u = Word(t, i);
                if (Array.IndexOf(new[] { "YEAR", "MONTH", "DAY", "DATEPART" }, u) >= 0 && Word(t, i + 1) == "(")
                {
                    o.Add("CAST (");
                    casts.Add(depth + 1);
                }
                // A + with no string literal on either side stays +, which SQLite treats as
                // numeric addition even between two text columns, whereas SQL Server concatenates
                // nvarchar values.
                if (IsString(t, i) && !x.StartsWith("'"))
                    x = x.Substring(1);
                else if (x == "?")
                    x = Literal(parameters[parameter++]);
                else if (x == "+" && (IsString(t, i - 1) || IsString(t, i + 1)))
                    x = "||";
                else if (u == "ISNULL" && Word(t, i + 1) == "(")
                    x = "IFNULL";
                else if (u == "DATEPART" && Word(t, i + 3) == ",")
                {
                    o.Add(x);
                    o.Add("(");
                    depth++;
                    x = "'" + t[i + 2] + "'";
                    i += 2;
                }
                else if (u == "SERVERPROPERTY" && Word(t, i + 1) == "(" && Word(t, i + 3) == ")")
                {
                    x = Literal(ServerProperty(t[i + 2].TrimStart('N', 'n').Trim('\'')));
                    i += 3;
                }
                else if (u == "TOP" && (Word(t, i - 1) == "SELECT" || Word(t, i - 1) == "DISTINCT"))
                {
                    bool parens = Word(t, i + 1) == "(";
                    limits[depth] = t[i + (parens ? 2 : 1)];
                    i += parens ? 3 : 1;
                    continue;
                }
                else if (x == "(")
                    depth++;
                else if (x == ")")
                {
                    if (limits.ContainsKey(depth))
                        o.Add("LIMIT " + limits[depth]);
                    limits.Remove(depth);
                    if (casts.Remove(depth))
                        x = ") AS INTEGER )";
                    depth--;
                }
                o.Add(x);
            }
            if (limits.ContainsKey(0))
                o.Add("LIMIT " + limits[0]);
            return string.Join(" ", o);
        }

        /// <summary>(SELECT [DISTINCT] e FROM .. FOR XML PATH('')): the values of e run together (XML-escaped), as SQL Server gives them.</summary>
        private static void XmlPath(List<string> t)
        {
            for (int i = 0; i + 5 < t.Count; i++)
            {
                if (Word(t, i) != "FOR" || Word(t, i + 1) != "XML" || Word(t, i + 2) != "PATH" || t[i + 3] != "(" || t[i + 4] != "''" || t[i + 5] != ")")
                    continue;
                int start = i, from, depth = 0;
                while (--start >= 0 && (t[start] != "(" || depth != 0))
                    depth += t[start] == ")" ? 1 : t[start] == "(" ? -1 : 0;
                Require(start >= 0 && Word(t, start + 1) == "SELECT", t);
                for (from = start + 1, depth = 0; from < i && (depth != 0 || Word(t, from) != "FROM"); from++)
                    depth += t[from] == "(" ? 1 : t[from] == ")" ? -1 : 0;
                t.RemoveRange(i, 6);
                t.Insert(i, ")");
                t.InsertRange(from, new[] { "AS", "xml_" });
                t.InsertRange(start + 1, "SELECT group_concat ( replace ( replace ( replace ( xml_ , '&' , '&amp;' ) , '<' , '&lt;' ) , '>' , '&gt;' ) , '' ) FROM (".Split(' '));
            }
        }

        /// <summary>CREATE TABLE with each column's T-SQL type kept as t_type (see the file's head).</summary>
        private static string CreateTable(List<string> t)
        {
            List<string> o = new List<string>();
            int depth = 0;
            bool column = false;
            for (int i = 0; i < t.Count; i++)
            {
                string x = t[i];
                depth += x == "(" ? 1 : x == ")" ? -1 : 0;
                o.Add(x);
                if (depth == 1 && (x == "(" || x == ","))
                    column = true;
                else if (column && Array.IndexOf(new[] { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK" }, x.ToUpperInvariant()) < 0)
                {
                    column = false;
                    string type = Name(Word(t, ++i)).ToLowerInvariant();
                    Require(Array.IndexOf(new[] { "int", "nvarchar", "datetime", "bit", "real", "float" }, type) >= 0, t);
                    // SQLite's NOCASE folds only ASCII letters, so 'É' and 'é' still differ here,
                    // unlike SQL Server's usual case-insensitive collations, which treat them as
                    // equal.
                    o.Add("t_" + type + (type == "nvarchar" ? " COLLATE NOCASE" : type == "datetime" ? " text COLLATE TDATE" : type == "bit" ? " text COLLATE TBIT" : ""));
                    if (Word(t, i + 1) == "(")
                        i += 3;
                }
                else
                    column = false;
            }
            return string.Join(" ", o);
        }

        // ---- SQL Server functions and comparisons in SQLite (registered by the static constructor) ----

        private static DateTime? DateArg(object v)
        {
            return v is string ? Date((string)v) : null;
        }

        [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class YearFunction : SqliteFunction
        {
            public override object Invoke(object[] a) { DateTime? d = DateArg(a[0]); return d.HasValue ? (object)d.Value.Year : null; }
        }

        [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class MonthFunction : SqliteFunction
        {
            public override object Invoke(object[] a) { DateTime? d = DateArg(a[0]); return d.HasValue ? (object)d.Value.Month : null; }
        }

        [SqliteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class DayFunction : SqliteFunction
        {
            public override object Invoke(object[] a) { DateTime? d = DateArg(a[0]); return d.HasValue ? (object)d.Value.Day : null; }
        }

        [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class DatePartFunction : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                DateTime? d = DateArg(a[1]);
                if (!d.HasValue)
                    return null;
                switch (Convert.ToString(a[0]).ToUpperInvariant())
                {
                    case "YEAR": case "YY": case "YYYY": return d.Value.Year;
                    case "MONTH": case "MM": case "M": return d.Value.Month;
                    case "DAY": case "DD": case "D": return d.Value.Day;
                    case "HOUR": case "HH": return d.Value.Hour;
                    case "MINUTE": case "MI": case "N": return d.Value.Minute;
                    case "SECOND": case "SS": case "S": return d.Value.Second;
                    // Other parts, such as QUARTER, WEEK, WEEKDAY or DAYOFYEAR, give NULL here,
                    // whereas SQL Server computes them.
                    default: return null;
                }
            }
        }

        /// <summary>STUFF(s, start, length, insert): NULL when start is outside s, as in SQL Server.</summary>
        [SqliteFunction(Name = "STUFF", Arguments = 4, FuncType = FunctionType.Scalar)]
        private sealed class StuffFunction : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                string s = a[0] as string;
                // A start or length that SQLite passes as anything but an integer, such as 2.0 or
                // '2', gives NULL here, whereas SQL Server converts it to int.
                if (s == null || !(a[1] is long) || !(a[2] is long) || (long)a[1] < 1 || (long)a[1] > s.Length || (long)a[2] < 0)
                    return null;
                int start = (int)(long)a[1] - 1;
                return s.Substring(0, start) + (a[3] as string) + s.Substring((int)Math.Min(s.Length, start + (long)a[2]));
            }
        }

        [SqliteFunction(Name = "TDATE", FuncType = FunctionType.Collation)]
        private sealed class DateCollation : SqliteFunction
        {
            /// <summary>
            /// Text that is not a date sorts after every date, by its own characters, whereas SQL
            /// Server refuses to store such text in a datetime column at all.
            /// </summary>
            private static string Key(string s) { DateTime? d = Date(s); return d.HasValue ? "D" + d.Value.Ticks.ToString("D19") : "X" + s; }

            public override int Compare(string a, string b) { return string.CompareOrdinal(Key(a), Key(b)); }
        }

        [SqliteFunction(Name = "TBIT", FuncType = FunctionType.Collation)]
        private sealed class BitCollation : SqliteFunction
        {
            private static string Key(string s) { bool? b = Bit(s.Trim()); return b.HasValue ? (b.Value ? "1" : "0") : "X" + s; }

            public override int Compare(string a, string b) { return string.CompareOrdinal(Key(a), Key(b)); }
        }
    }
}
