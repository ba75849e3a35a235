/*
 * Runs a design's SQL text with the print parameters on the given connection and binds the
 * resulting DataSet to the report layout stored in the design.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace Dalrovio.Classes
{
    public class ReportRunner
    {
        private readonly SqlConnection connection;

        public ReportRunner(SqlConnection connection)
        {
            this.connection = connection ?? throw new ArgumentNullException(nameof(connection));
        }

        public DataSet ExecuteQuery(string sqlText, PrintParameters parameters)
        {
            if (string.IsNullOrWhiteSpace(sqlText)) throw new ArgumentException("SQL metni boş olamaz", nameof(sqlText));

            var dataSet = new DataSet();
            using (var command = new SqlCommand(sqlText, connection))
            {
                command.CommandType = CommandType.Text;
                // Null parameters become an empty PrintParameters, so all nine names are still
                // bound, each as NULL.
                parameters = parameters ?? new PrintParameters();
                parameters.AddToCommand(command);

                var shouldClose = connection.State == ConnectionState.Closed;
                if (shouldClose) connection.Open();

                using (var adapter = new SqlDataAdapter(command))
                {
                    // Each result set becomes a table, which SqlDataAdapter names Table, Table1
                    // and so on.
                    adapter.Fill(dataSet);
                }

                if (shouldClose) connection.Close();
            }

            return dataSet;
        }

        public XtraReport BuildReport(PrintDesign design, DataSet data)
        {
            if (design == null) throw new ArgumentNullException(nameof(design));
            // SQL that returns no result set gives zero tables and is rejected; a result set with
            // no rows still yields one table and passes.
            if (data == null || data.Tables.Count == 0) throw new ArgumentException("Rapor için veri bulunamadı", nameof(data));

            // An empty LayoutBase64, which GetDesigns yields for a NULL column, makes FromBase64
            // throw.
            var report = LayoutSerializer.FromBase64(design.LayoutBase64);
            report.DataSource = data;
            // The report is bound to the first table by name, for example Table.
            report.DataMember = data.Tables[0].TableName;
            return report;
        }
    }
}
