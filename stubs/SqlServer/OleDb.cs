// Stands in for the System.Data.OleDb provider (SQLOLEDB) as far as DAL calls it: connection, command,
// transaction, parameters and data adapter. The work is done by SqlSession (the SQL Server stand-in).
using System.Collections.Generic;
using System.Data.SqlClient;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly string connectionString;
        internal SqlSession Session;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public ConnectionState State
        {
            get { return Session == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        public void Open()
        {
            if (Session != null)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string provider = "";
            foreach (string part in (connectionString ?? "").Split(';'))
                if (part.Trim().StartsWith("Provider", StringComparison.OrdinalIgnoreCase) && part.Contains("="))
                    provider = part.Substring(part.IndexOf('=') + 1).Trim();
            if (!provider.Equals("SQLOLEDB", StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("The '" + provider + "' provider is not registered on the local machine.");
            Session = new SqlSession(connectionString);
        }

        public void Close()
        {
            if (Session != null)
                Session.Dispose();
            Session = null;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// There is no check that the connection is open, so a closed one fails with a
        /// NullReferenceException, where OleDb throws an InvalidOperationException.
        /// </summary>
        public OleDbTransaction BeginTransaction()
        {
            Session.Begin();
            return new OleDbTransaction(Session);
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }
    }

    public class OleDbTransaction : IDisposable
    {
        private SqlSession session;

        internal OleDbTransaction(SqlSession session)
        {
            this.session = session;
        }

        public void Commit()
        {
            session.Commit();
            session = null;
        }

        /// <summary>A transaction left without Commit is rolled back.</summary>
        public void Dispose()
        {
            if (session != null)
                session.Rollback();
            session = null;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        /// <summary>Positional, as OLE DB's '?' markers are.</summary>
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        /// <summary>
        /// Stored but unused: the text always runs as a T-SQL batch, never as a stored procedure
        /// call.
        /// </summary>
        public CommandType CommandType { get; set; }

        public OleDbConnection Connection { get; set; }

        /// <summary>
        /// Unused: a command runs in whatever transaction its connection's session has begun, while
        /// OleDb throws when a pending transaction is not set here.
        /// </summary>
        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            return Run(null);
        }

        internal int Run(DataTable into)
        {
            if (Connection == null || Connection.Session == null)
                throw new InvalidOperationException("The command requires an open and available Connection. The connection's current state is closed.");
            return Connection.Session.Execute(CommandText, parameters.Values, into);
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>Adds the rows of the first result set; opens and closes the connection when it is closed, as a data adapter does.</summary>
        public int Fill(DataTable dataTable)
        {
            OleDbConnection connection = SelectCommand.Connection;
            bool open = connection.State == ConnectionState.Open;
            int before = dataTable.Rows.Count;
            try
            {
                if (!open)
                    connection.Open();
                SelectCommand.Run(dataTable);
            }
            finally
            {
                if (!open)
                    connection.Close();
            }
            return dataTable.Rows.Count - before;
        }
    }
}
