/*
 * Wraps one OLE DB connection with a reusable command and data adapter, to read tables or single
 * values and to run a statement inside a transaction. Instance lazily creates a shared object
 * built from System_Varibles._CONNECTION, and other instances can be given their own connection
 * string. Each query method opens the connection itself and closes it in a finally block, so
 * callers need not call Open or Close. Exceptions from reads propagate, while ExecuteTrans reports
 * failure as false.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace DAL
{
    public class TransDB
    {
        /// <summary>
        /// Backing field for Instance. Dispose clears it, so the next read of Instance builds a new
        /// object.
        /// </summary>
        private static TransDB instance;
        private static string _CONNECTION = "Provider=SQLOLEDB ; Data Source =.\\SQLEXPRESS ;Initial Catalog= ClinicDb ; Integrated Security=SSPI;";
        private OleDbConnection connection;
        public OleDbCommand cmd;

        private OleDbTransaction trans;
        private OleDbDataAdapter da;

        /// <summary>
        /// Reads and writes a static field, so a value that is set is seen through every instance.
        /// </summary>
        public string ConnectionStr
        {
            get { return _CONNECTION; }

            set { _CONNECTION = value; }
        }
        public TransDB()
        {
            connection = new OleDbConnection(System_Varibles._CONNECTION);
            cmd = new OleDbCommand();
            da = new OleDbDataAdapter();
        }

        public TransDB(string connStr)
        {
            connection = new OleDbConnection(connStr);
            cmd = new OleDbCommand();
            da = new OleDbDataAdapter();
        }

        #region -------------- Instance --------------

        public static TransDB Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TransDB();
                }
                return instance;
            }
        }

        /// <summary>
        /// Only forgets the shared instance. It does not close or dispose the connection, command
        /// or adapter.
        /// </summary>
        public void Dispose()
        {
            instance = null;
        }

        #endregion -------------- Instance --------------

        #region ---------  Select Default of Connection String ---------

        /// <summary>
        /// Points the shared command at the query and makes it the adapter's select command. Every
        /// query method reuses this same cmd object.
        /// </summary>
        private void SetCommandDA(string q)
        {
            SetCommand(q);
            da.SelectCommand = cmd;
        }

        private void SetCommand(string q)
        {
            cmd.Connection = connection;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = q;
        }
        #endregion

        public void Open()
        {
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
        }

        public void Close()
        {
            if (connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
        }


        public DataTable SelectDataTable(string _query)
        {
            DataTable tab = new DataTable();
            try
            {
                Open();
                SetCommandDA(_query);
                da.Fill(tab);
            }
            finally
            {
                Close();
            }
            return tab;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when there are no rows. A database
        /// NULL comes back as DBNull, not as null.
        /// </summary>
        public object SelectScaler(string _query)
        {
            DataTable tab = new DataTable();
            try
            {
                Open();
                SetCommandDA(_query);
                da.Fill(tab);
                if (tab.Rows.Count > 0)
                {
                    return tab.Rows[0][0];
                }
            }
            finally
            {
                Close();
            }
            return null;
        }

        /// <summary>
        /// Replaces the stored adapter with a new one set up for the query and returns it with the
        /// connection already closed. A later Fill opens and closes the connection by itself.
        /// </summary>
        public OleDbDataAdapter SelectDataAdapter(string _query)
        {
            da = new OleDbDataAdapter();

            try
            {
                Open();
                SetCommandDA(_query);
            }
            finally
            {
                Close();
            }
            return da;
        }

        /// <summary>
        /// The shared cmd is replaced by a command bound to the transaction. Commit happens only
        /// after the statement succeeds; on an exception the using block disposes the uncommitted
        /// transaction, which rolls it back, and the method returns false.
        /// </summary>
        public bool ExecuteTrans(string _query)
        {
            try
            {

                Open();
                using (OleDbTransaction transaction = connection.BeginTransaction())
                {
                    cmd = connection.CreateCommand();
                    cmd.Transaction = transaction;
                    cmd.CommandText = _query;
                    cmd.ExecuteNonQuery();
                    transaction.Commit();
                    return true;
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                Close();
            }
        }
    }
}
