// Stands in for the System.Data.SqlClient provider as far as DAL calls it: connection, command and data reader.
// The work is done by SqlSession (the SQL Server stand-in).
namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        private readonly string connectionString;
        internal SqlSession Session;

        public SqlConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Opening twice starts a new session without error, while SqlClient throws an
        /// InvalidOperationException.
        /// </summary>
        public void Open()
        {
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
    }

    public class SqlCommand : IDisposable
    {
        private readonly string commandText;
        private readonly SqlConnection connection;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public int ExecuteNonQuery()
        {
            return connection.Session.Execute(commandText, new object[0], null);
        }

        /// <summary>
        /// The behavior is ignored, so closing this reader never closes the connection, unlike
        /// SqlClient with CommandBehavior.CloseConnection.
        /// </summary>
        public SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            DataTable result = new DataTable();
            connection.Session.Execute(commandText, new object[0], result);
            return new SqlDataReader(result);
        }

        public void Dispose()
        {
        }
    }

    public class SqlDataReader : IDisposable
    {
        private readonly DataTable result;
        private int row = -1;

        internal SqlDataReader(DataTable result)
        {
            this.result = result;
        }

        public object this[string name]
        {
            get { return result.Rows[row][name]; }
        }

        public bool Read()
        {
            return ++row < result.Rows.Count;
        }

        public void Dispose()
        {
        }
    }
}
