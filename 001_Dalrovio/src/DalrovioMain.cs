/*
 * Serves as the static entry point for printing. The caller must assign Conn, the connection
 * holding the design table, and ErpConn before calling Print or PrintDirect; otherwise these show
 * an error box and return. Both methods create the design table if missing and turn the optional
 * arguments into a PrintParameters with non-null defaults. Print then opens FrmPrintDesignQuick
 * modally with those parameters, optionally for one BelgeTipi. PrintDirect reads designs from
 * Conn, runs the chosen design's query on ErpConn and prints without showing a form, reporting
 * problems in message boxes.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Dalrovio.Classes;
using Dalrovio.Forms;

namespace Dalrovio
{
    public static class DalrovioMain
    {
        /// <summary>
        /// Read by EnsureDesignTableExists and for the design lookup in PrintDirect.
        /// </summary>
        public static SqlConnection Conn { get; set; }
        /// <summary>
        /// PrintDirect runs report queries on this connection; Print only checks that it is set.
        /// </summary>
        public static SqlConnection ErpConn { get; set; }

        /// <summary>
        /// Interactive quick print dialog.
        /// Parameters:
        /// - belgeTipi: Design type to open on the dialog.
        /// - date1/date2: Print range parameters.
        /// - id/code: Additional information.
        /// - param1/param2/param3: Free parameters.
        /// </summary>
        public static void Print(string belgeTipi = null,          DateTime? date1 = null, DateTime? date2 = null, string id = null, string code = null,string param1 = "", string param2 = "", string param3 = "",string param4="",string param5="")
        {
            // A missing end date becomes the current time.
            date2 = date2 ?? DateTime.Now;
            // A missing connection is reported with a message box rather than an exception, and
            // nothing else runs.
            if (Conn == null)
            {
                System.Windows.Forms.MessageBox.Show("DalrovioMain.Conn set edilmedi. Lütfen SqlConnection atayın.", "Bağlantı Hatası", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            if (ErpConn == null)
            {
                System.Windows.Forms.MessageBox.Show("DalrovioMain.ErpConn set edilmedi. Lütfen ERP SqlConnection atayın.", "Bağlantı Hatası", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // Runs before any repository access so the table exists on first use; the IF NOT
            // EXISTS check makes later calls a no-op.
            EnsureDesignTableExists();
            var parameters = BuildParameters(date1, date2, id, code, param1, param2, param3,param4,param5);


            // A blank BelgeTipi opens the form through the constructor that takes parameters only.
            using (var designer = string.IsNullOrWhiteSpace(belgeTipi)
                ? new FrmPrintDesignQuick( parameters)
                : new FrmPrintDesignQuick(belgeTipi, parameters))
            {
                designer.ShowDialog();
            }
        }

        /// <summary>
        /// Print directly without showing the design UI.
        /// </summary>
        public static void PrintDirect(string belgeTipi, DateTime? date1 = null, DateTime? date2 = null,
            string id = null, string code = null, string param1 = "", string param2 = "", string param3 = "", string param4 = "", string param5 = "")
        {
            // Unlike Print, this method requires a BelgeTipi, because the design must be chosen
            // without the form.
            if (string.IsNullOrWhiteSpace(belgeTipi))
            {
                System.Windows.Forms.MessageBox.Show("Belge tipi belirtilmelidir.", "Uyarı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            date2 = date2 ?? DateTime.Now;
            if (Conn == null)
            {
            System.Windows.Forms.MessageBox.Show("DalrovioMain.Conn set edilmedi. Lütfen SqlConnection atayın.", "Bağlantı Hatası", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            if (ErpConn == null)
            {
            System.Windows.Forms.MessageBox.Show("DalrovioMain.ErpConn set edilmedi. Lütfen ERP SqlConnection atayın.", "Bağlantı Hatası", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            EnsureDesignTableExists();
            var parameters = BuildParameters(date1, date2, id, code, param1, param2, param3, param4, param5);

            var repository = new PrintDesignRepository(Conn);
            var designs = repository.GetDesigns(belgeTipi);
            // GetDesigns already puts a flagged row first; when none is flagged the first by name
            // is used, and unlike PrintDesignRepository.GetDefault this choice is not written back
            // as default.
            var design = designs.FirstOrDefault(d => d.IsDefault) ?? designs.FirstOrDefault();

            if (design == null)
            {
                System.Windows.Forms.MessageBox.Show("Belirtilen belge tipinde tasarım bulunamadı.", "Uyarı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // Stops with a warning before ReportRunner.BuildReport, where an empty layout would
            // throw.
            if (string.IsNullOrWhiteSpace(design.LayoutBase64))
            {
                System.Windows.Forms.MessageBox.Show("Varsayılan tasarımda yazdırma düzeni tanımlı değil.", "Uyarı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // Only query, layout and print errors are caught here; failures in
            // EnsureDesignTableExists or GetDesigns above propagate to the caller.
            try
            {
                // The data comes from ErpConn, while the design came from Conn.
                var runner = new ReportRunner(ErpConn);
                var dataSet = runner.ExecuteQuery(design.SqlText, parameters);

                using (var report = runner.BuildReport(design, dataSet))
                {
                    report.Print("");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Yazdırma hatası: " + ex.Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Throws when Conn is unset, unlike the public methods, which check first. The table's
        /// primary key is BelgeTipi plus DesignName, so the repository's lookups by both match at
        /// most one row.
        /// </summary>
        internal static void EnsureDesignTableExists()
        {
            if (Conn == null) throw new InvalidOperationException("DalrovioMain.Conn set edilmedi.");
            using (var command = new SqlCommand(
@"IF NOT EXISTS (SELECT 1 FROM sys.tables WHERE name = 'DALROVIO_PRINTDESIGNS')
BEGIN
    CREATE TABLE [dbo].[DALROVIO_PRINTDESIGNS](
        [BelgeTipi] NVARCHAR(100) NOT NULL,
        [DesignName] NVARCHAR(200) NOT NULL,
        [IsDefault] BIT NOT NULL CONSTRAINT DF_DALROVIO_PRINTDESIGNS_IsDefault DEFAULT(0),
        [SqlText] NVARCHAR(MAX) NULL,
        [LayoutBase64] NVARCHAR(MAX) NULL,
        [CreatedOn] DATETIME NOT NULL CONSTRAINT DF_DALROVIO_PRINTDESIGNS_CreatedOn DEFAULT(GETDATE()),
        [UpdatedOn] DATETIME NOT NULL CONSTRAINT DF_DALROVIO_PRINTDESIGNS_UpdatedOn DEFAULT(GETDATE()),
        CONSTRAINT PK_DALROVIO_PRINTDESIGNS PRIMARY KEY CLUSTERED (BelgeTipi, DesignName)
    );
    CREATE INDEX IX_DALROVIO_PRINTDESIGNS_BelgeTipi ON [dbo].[DALROVIO_PRINTDESIGNS](BelgeTipi);
END", Conn))
            {
                // Opens Conn only if it is closed and closes it only in that case, matching the
                // repository's pattern.
                var shouldClose = Conn.State == System.Data.ConnectionState.Closed;
                if (shouldClose) Conn.Open();
                command.ExecuteNonQuery();
                if (shouldClose) Conn.Close();
            }
        }

        private static PrintParameters BuildParameters(DateTime? date1, DateTime? date2, string id, string code, string param1, string param2, string param3,
                                                       string param4, string param5)
        {
            return new PrintParameters
            {
                Date1 = date1 ?? new DateTime(1899, 12, 30),
                Date2 = date2 ?? DateTime.Now,
                Id = id ?? string.Empty,
                Code = code ?? string.Empty,
                Param1 = param1 ?? string.Empty,
                Param2 = param2 ?? string.Empty,
                Param3 = param3 ?? string.Empty,
                Param4 = param4 ?? string.Empty,
                Param5 = param5 ?? string.Empty
            };
        }
    }
}
