/*
 * Static helpers that test OLE DB connectivity, read the local SQL Server Express name, check
 * whether a database exists, and run backup, restore, drop and script statements. Connection
 * strings come from System_Varibles: _CONNECTION for the connection test, _CONNECTION_DBA for the
 * existence check, backup, restore and non-SQL-Server scripts, and _DBMS to build a SqlClient
 * connection to master for SQL Server scripts. Database names and file paths are escaped by the
 * two private helpers before they are spliced into statement text. Most methods that touch a
 * database catch every exception and report failure as false or do nothing, so callers get no
 * error detail.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace DAL
{
    public static class DbCreation
    {
        #region -------------------------- connection --------------------------

        /// <summary>
        /// Returns true only when a connection built from _CONNECTION opens. An empty string skips
        /// the attempt, and any exception, such as a bad provider or an unreachable server, yields
        /// false; the using block closes the connection again at once.
        /// </summary>
        public static bool TestConnection()
        {
            bool Conn_result = false;
            if (System_Varibles._CONNECTION != "")
            {
                try
                {
                    using (OleDbConnection conn = new OleDbConnection(System_Varibles._CONNECTION))
                    {
                        conn.Open();
                        Conn_result = true;
                    }
                }
                catch
                {
                    Conn_result = false;
                }
            }
            return Conn_result;
        }

        /// <summary>
        /// Asks the local .\SqlExpress instance for its own server name, connecting to master with
        /// Windows authentication, so the list holds at most one entry. There is no catch here, so
        /// a failure to connect reaches the caller as an exception rather than as an empty list.
        /// </summary>
        public static List<string> GetSqlServersName()
        {
            List<string> serversList = new List<string>();

            using (SqlConnection sqlconn = new SqlConnection("Data Source =.\\SqlExpress;Integrated Security=SSPI;  Database=master"))
            {
                sqlconn.Open();
                //select the name of the current instance of server
                using (SqlCommand cmg = new SqlCommand("SELECT SERVERPROPERTY('ServerName') AS ServerName, SERVERPROPERTY('InstanceName') AS InstanceName", sqlconn))
                {

                    using (SqlDataReader dr = cmg.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (dr.Read())
                        {
                            // Only ServerName is read; the InstanceName column selected alongside
                            // it is not used.
                            serversList.Add(dr["ServerName"].ToString());
                        }
                    }
                }
            }

            return serversList;
        }



        public static List<string> GetSqlServersName_2()
        {
            List<string> serversList = new List<string>();

            return serversList;
        }


        #endregion

        #region -------------------------- helpers --------------------------

        /// <summary>
        /// Wraps a name as a bracketed T-SQL identifier and doubles any closing bracket inside it,
        /// so "a]b" becomes "[a]]b]". Null becomes "[]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted T-SQL string, so
        /// C:\bak\it's.bak becomes C:\bak\it''s.bak. The caller adds the surrounding quotes, and
        /// null becomes an empty string.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        #endregion

        #region -------------------------- query --------------------------

        /// <summary>
        /// The name is passed as a positional OLE DB parameter (the ? marker) rather than spliced
        /// into the text. False covers both a missing database and any failure to connect or query,
        /// so it does not prove that the database is absent.
        /// </summary>
        public static bool Is_DB_Exist(string db_name)
        {
            string query = @"SELECT * FROM sys.databases WHERE name = ?";

            using (OleDbConnection con = new OleDbConnection(System_Varibles._CONNECTION_DBA))
            {
                try
                {
                    con.Open();
                    OleDbCommand cmg = new OleDbCommand(query, con);
                    cmg.Parameters.AddWithValue("?", db_name ?? "");
                    OleDbDataAdapter ad = new OleDbDataAdapter(cmg);
                    DataTable tab = new DataTable();
                    ad.Fill(tab);
                    if (tab.Rows.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {

                }
            }
            return false;
        }

        /// <summary>
        /// Runs one non-query statement on a fresh connection and swallows every error, so the
        /// caller cannot tell whether it ran.
        /// </summary>
        public static void ExecuteQuery(string query, string connStr)
        {
            using (OleDbConnection connection = new OleDbConnection(connStr))
            {

                try
                {
                    OleDbCommand command = new OleDbCommand(query, connection);
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                catch { }

            }
        }

        /// <summary>
        /// Runs the statements in order over one connection that is opened on the first pass and
        /// then reused. Each statement has its own catch, so a failing one is skipped and the rest
        /// still run; if opening fails, the open is tried again for the next statement.
        /// </summary>
        public static void ExecuteQuery(string[] query, string connStr)
        {
            using (OleDbConnection connection = new OleDbConnection(connStr))
            {
                for (int i = 0; i < query.Length; i++)
                {
                    try
                    {
                        OleDbCommand command = new OleDbCommand(query[i], connection);
                        if (connection.State != ConnectionState.Open)
                            connection.Open();
                        command.ExecuteNonQuery();
                    }
                    catch { }
                }
            }
        }

        #endregion

        #region -------------------------- database queries --------------------------

        /// <summary>
        /// Builds a BACKUP DATABASE ... TO DISK statement from the escaped name and path and runs
        /// it on the _CONNECTION_DBA connection. The database server resolves the path, not this
        /// process, and true means only that the statement raised no exception.
        /// </summary>
        public static bool BackupDbToDisk(string dbName, string path)
        {
            string DB_ReBuilderQuery = "Backup database " + QuoteIdentifier(dbName) + " To Disk = '" + QuoteLiteral(path) + "'";
            using (OleDbConnection connection = new OleDbConnection(System_Varibles._CONNECTION_DBA))
            {
                try
                {
                    OleDbCommand command = new OleDbCommand(DB_ReBuilderQuery, connection);
                    connection.Open();
                    command.ExecuteNonQuery();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// When isExist is true, the database is first taken offline WITH ROLLBACK IMMEDIATE, which
        /// rolls back other sessions' open work so the restore can replace it; both statements go
        /// to the server as one batch. Without the flag only the RESTORE runs, which fits a
        /// database that does not exist yet.
        /// </summary>
        public static bool RestoreDbFromDisk(string dbName, string path_db,bool isExist)
        {
            string DB_ReBuilderQuery;

            if (isExist)
                DB_ReBuilderQuery = "Alter database " + QuoteIdentifier(dbName) + " set offline with rollback immediate ;Restore database " + QuoteIdentifier(dbName) + " From Disk = '" + QuoteLiteral(path_db) + "'";
            else
                DB_ReBuilderQuery = "Restore database " + QuoteIdentifier(dbName) + " From Disk = '" + QuoteLiteral(path_db) + "'";

            using (OleDbConnection connection = new OleDbConnection(System_Varibles._CONNECTION_DBA))
            {
                OleDbCommand command = new OleDbCommand(DB_ReBuilderQuery, connection);

                try
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Chooses the script path by provider. With SQLOLEDB the script goes to the GO-splitting
        /// SqlClient path; any other provider runs the whole text as one OLE DB command. An empty
        /// _CONNECTION_DBA returns false before either path runs, even though the SQL Server path
        /// builds its own connection from _DBMS.
        /// </summary>
        public static bool ExecuteSqlFile(string sqlQuery)
        {
            if (System_Varibles._CONNECTION_DBA != "")
            {
                if (System_Varibles._PROVIDER == "SQLOLEDB")
                {
                    return ExecuteSqlServerFile (sqlQuery);
                }
                else
                {
                    return ExecuteSqlAccessOracleFile(sqlQuery);
                }
            }
            return false;
        }
        
        /// <summary>
        /// Sends the entire script as a single command, so batch separators such as GO are not
        /// split out here. Any failure, whether opening or executing, returns false.
        /// </summary>
        public static bool ExecuteSqlAccessOracleFile(string sqlQuery)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(System_Varibles._CONNECTION_DBA))
                {
                    OleDbCommand command = new OleDbCommand(sqlQuery, connection);
                    try
                    {
                        connection.Open();
                        command.ExecuteNonQuery();
                        return true;
                    }
                    catch { }
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Runs a SQL Server script batch by batch over a SqlClient connection to master on the
        /// _DBMS server, using Windows authentication. Batches run in order and stop at the first
        /// one that throws; earlier batches stay applied and the method returns false.
        /// </summary>
        public static bool ExecuteSqlServerFile(string script)
        {
            try
            {
                string dbConnection = "Data Source=" + System_Varibles._DBMS + ";Integrated Security=SSPI;Initial Catalog=master";
                SqlConnection SConnection = new SqlConnection(dbConnection);
                // split script on GO command
                IEnumerable<string> commandStrings = Regex.Split(script, @"^\s*GO\s*$",
                                         RegexOptions.Multiline | RegexOptions.IgnoreCase);

                SConnection.Open();

                // Multiline makes ^ and $ match at each line, so only a line that holds nothing
                // but GO (in any case, with optional spaces) splits the script. For example,
                // "CREATE TABLE T(a int)", a line "GO", then "INSERT ..." gives two batches, while
                // a GO inside another line is left alone.
                foreach (string commandString in commandStrings)
                {
                    // Skips the empty pieces that appear when the script starts or ends with GO or
                    // has GO lines in a row.
                    if (commandString.Trim() != "")
                    {
                        using (var command = new SqlCommand(commandString, SConnection))
                        {
                            command.ExecuteNonQuery();
                        }
                    }
                }
                SConnection.Close();
                return true;
            }
            catch { }

            return false;
        }
        
        /// <summary>
        /// Only returns the statement text; nothing runs until a caller passes it to one of the
        /// execute methods.
        /// </summary>
        public static string DbCreationQueryForTest(string dbName)
        {
            return "CREATE DATABASE " + QuoteIdentifier(dbName);
        }

        /// <summary>
        /// Takes the database offline WITH ROLLBACK IMMEDIATE before the DROP, so other sessions'
        /// connections cannot block the drop. It returns text only.
        /// </summary>
        public static string DbQueryDeleteForTest(string dbName)
        {
            return "Alter database " + QuoteIdentifier(dbName) + " set offline with rollback immediate ;DROP DATABASE " + QuoteIdentifier(dbName);
        }

        /// <summary>
        /// Returns the same text as DbQueryDeleteForTest and, like it, runs nothing.
        /// </summary>
        public static string DeleteDataBase(string dbName)
        {
            return "Alter database " + QuoteIdentifier(dbName) + " set offline with rollback immediate ;DROP DATABASE " + QuoteIdentifier(dbName);
        }
        #endregion
    }
}
