/*
 * Creates ADO.NET objects for the provider given by a DataProvider value: connections, commands,
 * data adapters, single parameters and parameter arrays. Each is returned through a System.Data
 * interface, so callers never name the SqlClient, OleDb or Odbc types. Every method switches on
 * the same three providers. A value matching none of them gives null. GetTransaction builds on
 * GetConnection: it sets the connection string, opens the connection and starts a transaction on
 * it.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
namespace SyncMerkez.Classes

{
    public sealed class DBManagerFactory
    {
        /// <summary>
        /// The private constructor blocks instances, so every member is reached statically.
        /// </summary>
        private DBManagerFactory()
        {
        }

        public static IDbConnection GetConnection(DataProvider providerType)
        {
            // Stays null when providerType matches none of the three cases.
            IDbConnection dbConnection = null;
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    dbConnection = new System.Data.SqlClient.SqlConnection();
                    break;

                case DataProvider.OleDb:
                    dbConnection = new System.Data.OleDb.OleDbConnection();
                    break;

                case DataProvider.Odbc:
                    dbConnection = new System.Data.Odbc.OdbcConnection();
                    break;
            }

            return dbConnection;
        }

        /// <summary>
        /// Returns a new, empty command. The caller still has to attach a connection and command
        /// text.
        /// </summary>
        public static IDbCommand GetCommand(DataProvider providerType)
        {
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    return new System.Data.SqlClient.SqlCommand();
                case DataProvider.OleDb:
                    return new System.Data.OleDb.OleDbCommand();
                case DataProvider.Odbc:
                    return new System.Data.Odbc.OdbcCommand();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Provider-specific adapter with no select command yet. An unmatched provider falls to
        /// default and returns null.
        /// </summary>
        public static IDbDataAdapter GetDataAdapter(DataProvider providerType)
        {
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    return new System.Data.SqlClient.SqlDataAdapter();
                case DataProvider.OleDb:
                    return new System.Data.OleDb.OleDbDataAdapter();
                case DataProvider.Odbc:
                    return new System.Data.Odbc.OdbcDataAdapter();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Opens a new connection on the given connection string and begins the transaction on it.
        /// </summary>
        public static IDbTransaction GetTransaction(DataProvider providerType, string connectionString)
        {
            // The open connection is reachable only through the returned transaction's Connection
            // property, because no other reference to it is returned.
            IDbConnection dbConnection = GetConnection(providerType);
            dbConnection.ConnectionString = connectionString;
            dbConnection.Open();
            IDbTransaction dbTransaction = dbConnection.BeginTransaction();
            return dbTransaction;
        }
        /// <summary>
        /// Returns the narrower IDataParameter, unlike GetParameters, whose IDbDataParameter
        /// elements also expose Size, Precision and Scale.
        /// </summary>
        public static IDataParameter GetParameter(DataProvider providerType)
        {
            IDataParameter dbDataParameter = null;
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    dbDataParameter = new System.Data.SqlClient.SqlParameter();
                    break;

                case DataProvider.OleDb:
                    dbDataParameter = new System.Data.OleDb.OleDbParameter();
                    break;

                case DataProvider.Odbc:
                    dbDataParameter = new System.Data.Odbc.OdbcParameter();
                    break;
            }

            return dbDataParameter;
        }

        /// <summary>
        /// Parametre tipi oluştur.
        /// </summary>
        public static IDbDataParameter[] GetParameters(DataProvider providerType, int paramsCount)
        {
            // Sized before the switch. A paramsCount of 0 gives an empty array, and a negative
            // count makes the array creation throw OverflowException.
            IDbDataParameter[] dbDataParameters = new IDbDataParameter[paramsCount];

            switch (providerType)
            {
                case DataProvider.SqlServer:
                    {
                        // Every slot gets its own new parameter object, so callers can set Name
                        // and Value by index without sharing instances.
                        for (int i = 0; i < paramsCount; ++i)
                            dbDataParameters[i] = new System.Data.SqlClient.SqlParameter();
                    }
                    break;
                case DataProvider.OleDb:
                    {
                        for (int i = 0; i < paramsCount; ++i)
                            dbDataParameters[i] = new System.Data.OleDb.OleDbParameter();
                        // This break sits inside the braces, unlike the SqlServer case, but both
                        // leave the switch the same way.
                        break;
                    }
                case DataProvider.Odbc:
                    {
                        for (int i = 0; i < paramsCount; ++i)
                            dbDataParameters[i] = new System.Data.Odbc.OdbcParameter();
                        break;
                    }
                default:
                    // The already allocated array is dropped, so callers get null rather than an
                    // array of null slots.
                    dbDataParameters = null;
                    break;
            }
            return dbDataParameters;
        }

    }

}
