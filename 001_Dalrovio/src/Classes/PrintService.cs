/*
 * Builds and prints a report for a BelgeTipi over one connection, used both to find the design and
 * to run its query. BuildReport takes the design from PrintDesignRepository.GetDefault, which may
 * flag a design as default as a side effect. It then runs the design's SqlText and binds the
 * result through ReportRunner.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace Dalrovio.Classes
{
    public class PrintService
    {
        private readonly SqlConnection connection;
        private readonly PrintDesignRepository repository;
        private readonly ReportRunner runner;

        public PrintService(SqlConnection connection)
        {
            this.connection = connection ?? throw new ArgumentNullException(nameof(connection));
            repository = new PrintDesignRepository(connection);
            runner = new ReportRunner(connection);
        }

        public XtraReport BuildReport(string belgeTipi, PrintParameters parameters)
        {
            if (string.IsNullOrWhiteSpace(belgeTipi)) throw new ArgumentException("Belge tipi boş olamaz", nameof(belgeTipi));

            var design = repository.GetDefault(belgeTipi);
            // A type with no designs at all gives an exception here rather than a null report.
            if (design == null) throw new InvalidOperationException("Seçili belge tipinde tanımlı tasarım bulunamadı.");

            var data = runner.ExecuteQuery(design.SqlText, parameters);
            return runner.BuildReport(design, data);
        }

        public void Print(string belgeTipi, PrintParameters parameters)
        {
            // The report is disposed once Print returns.
            using (var report = BuildReport(belgeTipi, parameters))
            {
                report.Print(string.Empty);
            }
        }
    }
}
