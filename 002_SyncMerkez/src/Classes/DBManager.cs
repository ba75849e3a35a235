using System;
using System.Data;

namespace SyncMerkez.Classes
{
    /// <summary>
    /// One connection kept open for the session. The parameters made by CreateParameters are sent
    /// with every execute until the next CreateParameters call. While a transaction is open every
    /// command runs inside it.
    /// </summary>
    public sealed class DBManager : IDisposable
    {
        /// <summary>
        /// The connection object is made once and kept across Close, so a later Open reopens the
        /// same object. Only Dispose drops it.
        /// </summary>
        private IDbConnection connection;
        private IDbTransaction transaction;
        private IDbDataParameter[] parameters;

        public DBManager(DataProvider providerType, string connectionString)
        {
            ProviderType = providerType;
            ConnectionString = connectionString;
        }

        public DataProvider ProviderType { get; private set; }

        /// <summary>
        /// The string as given; SqlConnection drops the password from its own copy after Open.
        /// </summary>
        public string ConnectionString { get; set; }

        public IDbConnection Connection => connection;
        public IDbTransaction Transaction => transaction;

        public void Open()
        {
            if (connection == null)
                connection = DBManagerFactory.GetConnection(ProviderType);
            if (connection.State != ConnectionState.Open)
            {
                // The string is applied only while the connection is closed, because ADO.NET
                // connections refuse a new ConnectionString while open. A changed ConnectionString
                // therefore takes effect at the next Open after a Close.
                connection.ConnectionString = ConnectionString;
                connection.Open();
            }
        }

        public void Close()
        {
            // Close always rolls back first, so work not committed before Close or Dispose is
            // lost.
            RoolBackTransaction();
            if (connection != null)
                connection.Close();
        }

        public void Dispose()
        {
            Close();
            if (connection != null)
                connection.Dispose();
            connection = null;
        }

        public void CreateParameters(int paramsCount)
        {
            // Replaces the whole set. Names and values given before are dropped, and every slot
            // stays unnamed until AddParameters fills it.
            parameters = DBManagerFactory.GetParameters(ProviderType, paramsCount);
        }

        public void AddParameters(int index, string paramName, object objValue)
        {
            // CreateParameters must run first, since parameters is null before it. The index must
            // lie inside the array it made.
            parameters[index].ParameterName = paramName;
            // A parameter whose Value is null is not sent as SQL NULL, so null is mapped to
            // DBNull.Value.
            parameters[index].Value = objValue ?? DBNull.Value;
        }

        public void BeginTransaction()
        {
            // No nesting: a second BeginTransaction joins the open one, and the first commit or
            // rollback ends it for both.
            if (transaction == null)
                transaction = connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            if (transaction == null) return;
            transaction.Commit();
            // Cleared only after Commit returns, so when Commit throws the transaction stays set
            // and Close can still roll it back.
            transaction = null;
        }

        /// <summary>
        /// Does nothing when no transaction is open. A transaction the server has already ended is
        /// only dropped.
        /// </summary>
        public void RoolBackTransaction()
        {
            if (transaction == null) return;
            try
            {
                transaction.Rollback();
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                // Cleared whatever Rollback did, so no later command carries an ended transaction.
                transaction = null;
            }
        }

        public IDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            IDbCommand command = KomutOlustur(commandType, commandText);
            try
            {
                // The reader is returned still open, and the caller owns it and must close it.
                return command.ExecuteReader();
            }
            finally
            {
                // A parameter still held by one command's collection cannot be added to another's,
                // so the collection is cleared even when the execute throws.
                command.Parameters.Clear();
            }
        }

        public int ExecuteNonQuery(CommandType commandType, string commandText)
        {
            using (IDbCommand command = KomutOlustur(commandType, commandText))
            {
                try
                {
                    return command.ExecuteNonQuery();
                }
                finally
                {
                    command.Parameters.Clear();
                }
            }
        }

        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            using (IDbCommand command = KomutOlustur(commandType, commandText))
            {
                try
                {
                    return command.ExecuteScalar();
                }
                finally
                {
                    command.Parameters.Clear();
                }
            }
        }

        public DataSet ExecuteDataSet(CommandType commandType, string commandText)
        {
            using (IDbCommand command = KomutOlustur(commandType, commandText))
            {
                try
                {
                    IDbDataAdapter dataAdapter = DBManagerFactory.GetDataAdapter(ProviderType);
                    dataAdapter.SelectCommand = command;
                    DataSet dataSet = new DataSet();
                    dataAdapter.Fill(dataSet);
                    return dataSet;
                }
                finally
                {
                    command.Parameters.Clear();
                }
            }
        }

        /// <summary>
        /// Attaches the current parameters; slots never filled by AddParameters are left out. The
        /// executes detach them again so the same objects can go with the next command.
        /// </summary>
        private IDbCommand KomutOlustur(CommandType commandType, string commandText)
        {
            IDbCommand command = DBManagerFactory.GetCommand(ProviderType);
            command.Connection = connection;
            // With SqlClient, a command on a connection that has a pending transaction must carry
            // that transaction, or the execute fails.
            command.Transaction = transaction;
            command.CommandType = commandType;
            command.CommandText = commandText;
            if (parameters != null)
            {
                foreach (IDbDataParameter parameter in parameters)
                {
                    if (!string.IsNullOrEmpty(parameter.ParameterName))
                        command.Parameters.Add(parameter);
                }
            }
            return command;
        }
    }
}
