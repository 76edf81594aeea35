// Stands in for Microsoft SQL Server itself (the server behind SQLOLEDB and SqlClient), which does not run here.
// The server is a data folder (environment variable CLINIC_DATA_DIR, read at each open; default: the current folder).
// Each database X is the SQLite file X.db there (through Mono.Data.Sqlite); master is the server itself.
// CREATE/DROP/ALTER .. SET OFFLINE/BACKUP/RESTORE DATABASE and USE work on those files; every other statement is
// rewritten from T-SQL into SQLite's dialect (TSql.cs) and run there. Column types keep their T-SQL name
// (declared as t_<type> in SQLite) so results come back typed as SQL Server gives them.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>One open connection to the server: the current database, its SQLite connection and transaction.</summary>
    internal sealed partial class SqlSession : IDisposable
    {
        private static readonly HashSet<string> Offline = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly string instance;
        private SqliteConnection db;
        private SqliteTransaction tx;
        private bool sysAttached;

        static SqlSession()
        {
            foreach (Type f in typeof(SqlSession).GetNestedTypes(BindingFlags.NonPublic))
                if (f.IsSubclassOf(typeof(SqliteFunction)))
                    SqliteFunction.RegisterFunction(f);
        }

        /// <summary>Connects as SQL Server does: the server must be this machine, the database must exist and be online.</summary>
        public SqlSession(string connectionString)
        {
            Dictionary<string, string> keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string part in (connectionString ?? "").Split(';'))
                if (part.IndexOf('=') > 0)
                    keys[part.Substring(0, part.IndexOf('=')).Trim()] = part.Substring(part.IndexOf('=') + 1).Trim();
            string source, catalog;
            keys.TryGetValue("Data Source", out source);
            string[] server = (source ?? "").Split('\\');
            if (Array.IndexOf(new[] { ".", "(local)", "localhost", "127.0.0.1", Environment.MachineName.ToUpperInvariant() }, server[0].ToUpperInvariant()) < 0)
                throw new InvalidOperationException("A network-related or instance-specific error occurred while establishing a connection to SQL Server. The server was not found or was not accessible: '" + source + "'.");
            instance = server.Length > 1 ? server[1].ToUpperInvariant() : null;
            if (!keys.TryGetValue("Initial Catalog", out catalog))
                keys.TryGetValue("Database", out catalog);
            Use(string.IsNullOrEmpty(catalog) ? "master" : catalog);
        }

        private static string FileOf(string database)
        {
            string dir = Environment.GetEnvironmentVariable("CLINIC_DATA_DIR");
            return Path.Combine(Path.GetFullPath(string.IsNullOrEmpty(dir) ? "." : dir), database + ".db");
        }

        private void Use(string database)
        {
            bool master = database.Equals("master", StringComparison.OrdinalIgnoreCase);
            if (!master && (!File.Exists(FileOf(database)) || Offline.Contains(database)))
                throw new InvalidOperationException("Cannot open database \"" + database + "\" requested by the login. The login failed.");
            SqliteConnection next = new SqliteConnection("Data Source=" + (master ? ":memory:" : FileOf(database)));
            next.Open();
            Dispose();
            db = next;
            sysAttached = false;
        }

        public void Begin() { tx = db.BeginTransaction(); }

        public void Commit() { tx.Commit(); tx = null; }

        public void Rollback() { if (tx != null) tx.Rollback(); tx = null; }

        public void Dispose()
        {
            Rollback();
            if (db != null) db.Dispose();
            db = null;
        }

        /// <summary>Runs a batch of T-SQL statements; the first result set is loaded into <paramref name="into"/> (when given).</summary>
        public int Execute(string batch, IList<object> parameters, DataTable into)
        {
            int affected = -1, parameter = 0;
            List<List<string>> statements = Split(batch);
            // a restore from a file that is not a backup fails before its batch (e.g. the database set offline for it) has changed anything
            foreach (List<string> t in statements)
                if (Word(t, 0) == "RESTORE" && Word(t, 3) == "FROM" && Word(t, 4) == "DISK" && !IsBackup(Disk(t)))
                    throw new InvalidOperationException("The media family on device '" + Disk(t) + "' is incorrectly formed. SQL Server cannot process this media family.\nRESTORE DATABASE is terminating abnormally.");
            foreach (List<string> statement in statements)
            {
                if (ServerStatement(statement))
                    continue;
                if (statement.Exists(t => t.Equals("sys", StringComparison.OrdinalIgnoreCase)))
                    RefreshSysDatabases();
                using (SqliteCommand cmd = new SqliteCommand(Translate(statement, parameters, ref parameter), db, tx))
                {
                    if (!statement[0].Equals("SELECT", StringComparison.OrdinalIgnoreCase))
                        affected = Math.Max(affected, 0) + cmd.ExecuteNonQuery();
                    else
                        using (SqliteDataReader reader = cmd.ExecuteReader())
                        {
                            if (into != null)
                                Load(reader, into);
                            into = null;
                        }
                }
            }
            return affected;
        }

        /// <summary>The statements that work on the server's databases rather than inside one.</summary>
        private bool ServerStatement(List<string> t)
        {
            string verb = Word(t, 0);
            if (verb == "USE" && t.Count == 2)
            {
                Use(Name(t[1]));
                return true;
            }
            if (Word(t, 1) != "DATABASE" || Array.IndexOf(new[] { "CREATE", "DROP", "ALTER", "BACKUP", "RESTORE" }, verb) < 0)
                return false;
            string name = Name(t[2]), file = FileOf(name);
            bool exists = File.Exists(file);
            if (!exists && verb != "CREATE" && verb != "RESTORE")
                throw new InvalidOperationException("Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            switch (verb)
            {
                case "CREATE":
                    Require(t.Count == 3, t);
                    if (exists)
                        throw new InvalidOperationException("Database '" + name + "' already exists. Choose a different database name.");
                    SqliteConnection.CreateFile(file);
                    break;
                case "DROP":
                    Require(t.Count == 3, t);
                    File.Delete(file);
                    Offline.Remove(name);
                    break;
                case "ALTER":
                    Require(Word(t, 3) == "SET" && Word(t, 4) == "OFFLINE", t);
                    Offline.Add(name);
                    break;
                case "BACKUP":
                    Require(Word(t, 3) == "TO" && Word(t, 4) == "DISK", t);
                    File.Copy(file, Disk(t), true);
                    break;
                default:
                    Require(Word(t, 3) == "FROM" && Word(t, 4) == "DISK", t);
                    File.Copy(Disk(t), file, true);
                    Offline.Remove(name);
                    break;
            }
            return true;
        }

        /// <summary>A backup this server wrote: a copy of a database file, which starts with SQLite's header.</summary>
        private static bool IsBackup(string path)
        {
            byte[] header = new byte[16];
            using (FileStream f = File.OpenRead(path))
                return f.Read(header, 0, 16) == 16 && System.Text.Encoding.ASCII.GetString(header) == "SQLite format 3\0";
        }

        /// <summary>The file of "TO/FROM DISK = 'path'" (a relative path is taken in the data folder).</summary>
        private static string Disk(List<string> t)
        {
            Require(t.Count >= 7 && t[5] == "=" && t[6].StartsWith("'"), t);
            return Path.Combine(Path.GetDirectoryName(FileOf("x")), t[6].Substring(1, t[6].Length - 2).Replace("''", "'"));
        }

        /// <summary>sys.databases: master and every database file of the data folder.</summary>
        private void RefreshSysDatabases()
        {
            string sql = sysAttached ? "" : "ATTACH DATABASE ':memory:' AS sys; CREATE TABLE sys.databases (name t_nvarchar COLLATE NOCASE, database_id t_int, state_desc t_nvarchar);";
            sql += "DELETE FROM sys.databases; INSERT INTO sys.databases VALUES ('master', 1, 'ONLINE')";
            int id = 5;
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(FileOf("x")), "*.db"))
            {
                string name = Path.GetFileNameWithoutExtension(file);
                sql += ", ('" + name.Replace("'", "''") + "', " + id++ + ", '" + (Offline.Contains(name) ? "OFFLINE" : "ONLINE") + "')";
            }
            using (SqliteCommand cmd = new SqliteCommand(sql, db))
                cmd.ExecuteNonQuery();
            sysAttached = true;
        }

        private object ServerProperty(string name)
        {
            switch (name.ToUpperInvariant())
            {
                case "SERVERNAME": return Environment.MachineName.ToUpperInvariant() + (instance == null ? "" : "\\" + instance);
                case "INSTANCENAME": return instance;
                default: return null;
            }
        }

        /// <summary>Fills the table from the reader with the columns typed as SQL Server types them (int, real, float, bit, datetime, nvarchar).</summary>
        private static void Load(SqliteDataReader reader, DataTable into)
        {
            int n = reader.FieldCount;
            string[] types = new string[n];
            List<object[]> rows = new List<object[]>();
            for (int i = 0; i < n; i++)
            {
                string declared = reader.GetDataTypeName(i) ?? "";
                types[i] = declared.StartsWith("t_") ? declared.Substring(2).Split(' ')[0].ToLowerInvariant() : null;
            }
            while (reader.Read())
            {
                object[] row = new object[n];
                for (int i = 0; i < n; i++)
                    row[i] = Typed(types[i], reader.GetValue(i));
                rows.Add(row);
            }
            for (int i = 0; i < n; i++)
            {
                Type type = null;
                foreach (object[] row in rows)
                    if (!(row[i] is DBNull))
                        type = type == null || type == row[i].GetType() ? row[i].GetType() : typeof(object);
                string name = reader.GetName(i), unique = name == "" ? "Column" + (i + 1) : name;
                for (int k = 1; into.Columns.Contains(unique); k++)
                    unique = name + k;
                into.Columns.Add(unique, type ?? TypeOf(types[i]));
            }
            foreach (object[] row in rows)
                into.Rows.Add(row);
        }

        private static Type TypeOf(string type)
        {
            switch (type)
            {
                case "int": return typeof(int);
                case "real": return typeof(float);
                case "float": return typeof(double);
                case "bit": return typeof(bool);
                case "datetime": return typeof(DateTime);
                case "nvarchar": return typeof(string);
                default: return typeof(object);
            }
        }

        /// <summary>A stored value as SQL Server returns it for the column's type (values are stored as written).</summary>
        private static object Typed(string type, object value)
        {
            if (value == null || value is DBNull)
                return DBNull.Value;
            string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            switch (type)
            {
                case "int": return text == "" ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case "real": return Convert.ToSingle(value, CultureInfo.InvariantCulture);
                case "float": return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                case "nvarchar": return Convert.ToString(value, CultureInfo.InvariantCulture);
                case "bit":
                case "datetime":
                    object v = type == "bit" ? (object)Bit(text) : Date(text);
                    if (v == null)
                        throw new FormatException("Conversion failed when converting the value '" + text + "' to data type " + type + ".");
                    return v;
                default:
                    return value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue ? (object)(int)(long)value : value;
            }
        }

        /// <summary>A bit as SQL Server reads text: 'True'/'False' or a number (non-zero is 1).</summary>
        internal static bool? Bit(string text)
        {
            bool b;
            double d;
            if (bool.TryParse(text, out b))
                return b;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d != 0;
            return null;
        }

        /// <summary>A datetime as SQL Server reads text: '' is 1900-01-01, a date alone is midnight.</summary>
        internal static DateTime? Date(string text)
        {
            DateTime d;
            text = (text ?? "").Trim();
            if (text == "")
                return new DateTime(1900, 1, 1);
            if (DateTime.TryParseExact(text, new[] { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd" },
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            return null;
        }
    }
}
