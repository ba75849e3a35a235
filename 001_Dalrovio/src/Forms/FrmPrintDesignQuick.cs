/*
 * Lets the user pick a saved print design for a document type, then print or preview it. The form
 * takes its design-store and data connections from DalrovioMain and builds the repository and
 * report runner only when a design connection exists; otherwise Load closes the form. LoadDesigns
 * fills the grid from the repository and preselects the default design. Print and Preview both get
 * the chosen design from GetSelectedDesign, run its SQL through the report runner with the
 * parameters given at construction, and build a report from the result. The advanced button opens
 * the manager form and reloads the list when it closes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dalrovio.Classes;
using DevExpress.XtraReports.UI;

namespace Dalrovio.Forms
{
    public partial class FrmPrintDesignQuick : Form
    {
        /// <summary>
        /// Design records are read through this connection. Report data goes through
        /// dataConnection, which falls back to this same connection when no ERP connection is set.
        /// </summary>
        private readonly SqlConnection designConnection;
        private readonly SqlConnection dataConnection;
        private readonly PrintDesignRepository repository;
        private readonly ReportRunner reportRunner;
        private readonly PrintParameters initialParameters;
        /// <summary>
        /// Starts empty so GetSelectedDesign can run before any list is loaded. Each LoadDesigns
        /// call replaces it and binds it to the grid.
        /// </summary>
        private IList<PrintDesign> designs = new List<PrintDesign>();

        public FrmPrintDesignQuick()
            : this(new PrintParameters())
        {
        }

        public FrmPrintDesignQuick(PrintParameters parameters)
        {
            InitializeComponent();

            designConnection = DalrovioMain.Conn;
            dataConnection = DalrovioMain.ErpConn ?? DalrovioMain.Conn;
            initialParameters = parameters ?? new PrintParameters();

            // Returning here leaves repository and reportRunner null, and the Load handler relies
            // on that to close the form.
            if (designConnection == null)
            {
                MessageBox.Show(
                    "DalrovioMain.Conn set edilmedi. Lütfen SqlConnection atayın.",
                    "Bağlantı Hatası",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            if (dataConnection == null)
            {
                MessageBox.Show(
                    "DalrovioMain.ErpConn set edilmedi. Lütfen ERP SqlConnection atayın.",
                    "Bağlantı Hatası",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // Reached only once both connections are set, and before the repository and runner are
            // created.
            DalrovioMain.EnsureDesignTableExists();

            repository = new PrintDesignRepository(designConnection);
            reportRunner = new ReportRunner(dataConnection);
        }

        /// <summary>
        /// The document type is written after the chained constructor has run, so Load finds it
        /// filled in and lists the designs at once.
        /// </summary>
        public FrmPrintDesignQuick(string belgeTipi)
            : this(new PrintParameters())
        {
            txtBelgeTipi.Text = belgeTipi;
        }

        public FrmPrintDesignQuick(string belgeTipi, PrintParameters parameters)
            : this(parameters)
        {
            txtBelgeTipi.Text = belgeTipi;
        }

        private void FrmPrintDesignQuick_Load(object sender, EventArgs e)
        {
            // A missing connection left the form without a repository; it closes once shown.
            if (repository == null)
            {
                Close();
                return;
            }

            // With no document type yet, focus goes to the text box so the user can type one and
            // press Listele.
            if (!string.IsNullOrWhiteSpace(txtBelgeTipi.Text))
            {
                LoadDesigns();
            }
            else
            {
                txtBelgeTipi.Focus();
            }
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            LoadDesigns();
        }

        private void LoadDesigns()
        {
            // Trimmed so surrounding spaces don't change the query. A blank entry stops with a
            // warning and leaves the current list bound.
            var documentType = txtBelgeTipi.Text.Trim();

            if (string.IsNullOrWhiteSpace(documentType))
            {
                MessageBox.Show(
                    "Belge tipi giriniz.",
                    "Uyarı",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            designs = repository.GetDesigns(documentType);

            // Turned off so only the three designer columns appear, each matched to a property by
            // its DataPropertyName.
            dgvDesigns.AutoGenerateColumns = false;
            dgvDesigns.DataSource = designs;

            if (designs.Count > 0)
            {
                // The first design flagged IsDefault is preselected; for example, with flags
                // false, true, true, row 1 is chosen. Setting CurrentCell moves CurrentRow, which
                // GetSelectedDesign reads, so this changes more than the highlight.
                var defaultIndex = designs
                    .ToList()
                    .FindIndex(x => x.IsDefault);

                if (defaultIndex >= 0)
                {
                    dgvDesigns.CurrentCell = dgvDesigns.Rows[defaultIndex].Cells[0];
                    dgvDesigns.ClearSelection();
                    dgvDesigns.Rows[defaultIndex].Selected = true;
                }
                else
                {
                    // Without a default, row 0 is only highlighted.
                    dgvDesigns.ClearSelection();
                    dgvDesigns.Rows[0].Selected = true;
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            var design = GetSelectedDesign();

            if (design == null)
            {
                MessageBox.Show(
                    "Yazdırmak için tasarım seçiniz.",
                    "Uyarı",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrWhiteSpace(design.LayoutBase64))
            {
                MessageBox.Show(
                    "Yazdırma tasarımı tanımlanmamış!",
                    "Uyarı",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // Every print uses the parameters passed to the constructor, and nothing on this form
            // edits them.
            var parameters = initialParameters;

            try
            {
                // Errors from the query, the report build or printing all end in the catch below
                // as a message box. The using block disposes the report after printing.
                var data = reportRunner.ExecuteQuery(design.SqlText, parameters);

                using (var report = reportRunner.BuildReport(design, data))
                {
                    report.Print("");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Yazdırma hatası: " + ex.Message,
                    "Hata",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            var design = GetSelectedDesign();

            if (design == null)
            {
                MessageBox.Show(
                    "Önizleme için tasarım seçiniz.",
                    "Uyarı",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrWhiteSpace(design.LayoutBase64))
            {
                MessageBox.Show(
                    "Yazdırma tasarımı tanımlanmamış!",
                    "Uyarı",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            var parameters = initialParameters;

            try
            {
                var data = reportRunner.ExecuteQuery(design.SqlText, parameters);

                using (var report = reportRunner.BuildReport(design, data))
                {
                    // The preview dialog is modal, so the report stays alive until the user closes
                    // it; the using block then disposes it.
                    var printTool = new ReportPrintTool(report, false);
                    printTool.ShowRibbonPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Önizleme hatası: " + ex.Message,
                    "Hata",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void btnGelismis_Click(object sender, EventArgs e)
        {
            // The manager gets the trimmed type and the same parameters. After it closes, the list
            // is reloaded so designs added or changed there show up.
            using (var frm = new FrmPrintDesignManager())
            {
                if (!string.IsNullOrWhiteSpace(txtBelgeTipi.Text))
                {
                    frm.SetBelgeTipi(txtBelgeTipi.Text.Trim());
                }

                frm.SetInitialParameters(initialParameters);
                frm.ShowDialog(this);
            }

            if (!string.IsNullOrWhiteSpace(txtBelgeTipi.Text))
            {
                LoadDesigns();
            }
        }

        private void dgvDesigns_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so only a double click on a data row prints.
            if (e.RowIndex >= 0)
            {
                btnPrint_Click(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// When the grid has no current bound row, falls back to the default design and then to the
        /// first one. Returns null only when the list is empty.
        /// </summary>
        private PrintDesign GetSelectedDesign()
        {
            var row = dgvDesigns.CurrentRow;

            if (row?.DataBoundItem is PrintDesign selected)
            {
                return selected;
            }

            return designs.FirstOrDefault(x => x.IsDefault)
                   ?? designs.FirstOrDefault();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
