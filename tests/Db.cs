using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Test settings: the SQL Server stand-in that .ci/run starts (SQL_SERVER, SQL_USER, SQL_PASSWORD, DALROVIO_DB).
    /// </summary>
    internal static class Db
    {
        public static string Catalog => Setting("DALROVIO_DB", "DALROVIO_TEST");

        public static SqlConnection Connect()
        {
            return new SqlConnection(new SqlConnectionStringBuilder
            {
                DataSource = Setting("SQL_SERVER", "127.0.0.1,14330"),
                InitialCatalog = Catalog,
                UserID = Setting("SQL_USER", "sa"),
                Password = Setting("SQL_PASSWORD", "Sync.Merkez1")
            }.ConnectionString);
        }

        public static object Scalar(string sql, params (string Name, object Value)[] parameters)
        {
            using (var connection = Connect())
            using (var command = new SqlCommand(sql, connection))
            {
                foreach (var p in parameters) command.Parameters.AddWithValue(p.Name, p.Value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public static void DeleteType(string belgeTipi)
        {
            Scalar("DELETE FROM DALROVIO_PRINTDESIGNS WHERE BelgeTipi=@BelgeTipi", ("@BelgeTipi", belgeTipi));
        }

        /// <summary>
        /// Runs a library call that may show modal message boxes or dialogs, closing each one as it appears.
        /// </summary>
        public static void CloseDialogs(Action action)
        {
            using (var timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) form.Close();
                };
                timer.Start();
                action();
            }
        }

        private static string Setting(string name, string fallback)
        {
            var value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? fallback : value;
        }
    }

    /// <summary>
    /// Creates the design table once through the host's public path (PrintDirect of a type with no designs).
    /// </summary>
    public class DesignTableFixture
    {
        public DesignTableFixture()
        {
            Dalrovio.DalrovioMain.Conn = Db.Connect();
            Dalrovio.DalrovioMain.ErpConn = Db.Connect();
            Db.CloseDialogs(() => Dalrovio.DalrovioMain.PrintDirect("TEST_TABLO"));
        }
    }

    [CollectionDefinition("Dalrovio")]
    public class DalrovioCollection : ICollectionFixture<DesignTableFixture>
    {
    }
}
