/*
 * Manages print designs stored per document type: each design has a name, a default flag, an SQL
 * query and a report layout kept as a Base64 string, listed in a grid with an editable detail
 * panel below. Designs are read, saved and deleted through PrintDesignRepository on the design
 * connection, moved to and from JSON files through ImportExportService, and run through
 * ReportRunner on the data connection for preview, printing and SQL testing. The fields
 * currentDesign, originalBelgeTipi and originalDesignName hold the key of the design in the panel,
 * so a save under a changed type or name removes the old row. The flags isLoading, isDirty,
 * isSaving and isReselecting work together so that switching rows asks about unsaved SQL or name
 * edits without prompting again while the form itself reloads or reselects the grid.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using Dalrovio.Classes;

namespace Dalrovio.Forms
{
    /// <summary>
    /// Form that lists and edits print designs for the document type typed in txtBelgeTipi, and
    /// opens them in the report designer, preview or printer.
    /// </summary>
    public class FrmPrintDesignManager : Form
    {
        /// <summary>
        /// Connection for design rows; it is passed to both the repository and the import/export
        /// service.
        /// </summary>
        private readonly SqlConnection designConnection;
        /// <summary>
        /// Connection the design SQL runs on. It is DalrovioMain.ErpConn, or DalrovioMain.Conn when
        /// ErpConn is null.
        /// </summary>
        private readonly SqlConnection dataConnection;
        /// <summary>
        /// Stays null when the constructor returns early; the Load handler checks this field to
        /// close the form.
        /// </summary>
        private readonly PrintDesignRepository repository;
        private readonly ImportExportService importExportService;
        private readonly ReportRunner reportRunner;

        /// <summary>
        /// Layout of the design in the panel. It can hold a designer result the user chose to keep
        /// before any save, and it is empty for a new design.
        /// </summary>
        private string currentLayoutBase64 = string.Empty;
        /// <summary>
        /// Design currently shown in the panel, or null after ClearDetail. SaveCurrentDesign only
        /// looks for a rename when this is non-null.
        /// </summary>
        private PrintDesign currentDesign;
        /// <summary>
        /// Set while FillDetail or ClearDetail writes the controls, so the TextChanged handlers do
        /// not mark those programmatic writes as user edits.
        /// </summary>
        private bool isLoading = false;
        /// <summary>
        /// Set by edits to the SQL or design name text. Only those two TextChanged handlers set it;
        /// the default checkbox does not.
        /// </summary>
        private bool isDirty = false;
        /// <summary>
        /// True for the length of SaveCurrentDesign, so that selection changes caused by its reload
        /// skip the unsaved-changes prompt.
        /// </summary>
        private bool isSaving = false;
        /// <summary>
        /// True while a posted reselect moves the grid back after a cancelled switch, so
        /// SelectionChanged ignores that move.
        /// </summary>
        private bool isReselecting = false;
        /// <summary>
        /// Key the current design was loaded or last saved under. A save whose key differs,
        /// compared without regard to case, deletes the row under this key.
        /// </summary>
        private string originalBelgeTipi = string.Empty;
        private string originalDesignName = string.Empty;
        /// <summary>
        /// Values for the parameter controls, given by the caller and applied once on Load.
        /// </summary>
        private PrintParameters initialParameters = new PrintParameters();

        /// <summary>
        /// Reads the shared connections, makes sure the design table exists, then creates the
        /// services. If the design connection is missing it shows an error and returns, which
        /// leaves repository null.
        /// </summary>
        public FrmPrintDesignManager()
        {
            InitializeComponent();
            designConnection = DalrovioMain.Conn;
            // When ErpConn is null, queries run on the same connection that stores the designs.
            dataConnection = DalrovioMain.ErpConn ?? DalrovioMain.Conn;
            if (designConnection == null)
            {
                MessageBox.Show("DalrovioMain.Conn set edilmedi. Lütfen SqlConnection atayın.", "Bağlantı Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (dataConnection == null)
            {
                MessageBox.Show("DalrovioMain.ErpConn set edilmedi. Lütfen ERP SqlConnection atayın.", "Bağlantı Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Runs before the repository is created, so the first GetDesigns call has a table to
            // read.
            DalrovioMain.EnsureDesignTableExists();
            repository = new PrintDesignRepository(designConnection);
            importExportService = new ImportExportService(designConnection);
            reportRunner = new ReportRunner(dataConnection);
        }

        /// <summary>
        /// Only the text box is set here. The list is loaded on Load when this value is non-blank,
        /// so it must be called before the form is shown for that load to happen.
        /// </summary>
        public void SetBelgeTipi(string belgeTipi)
        {
            txtBelgeTipi.Text = belgeTipi ?? string.Empty;
        }

        /// <summary>
        /// Null is replaced by an empty PrintParameters. The values reach the controls only through
        /// ApplyInitialParameters in Load, so a call made after Load has no effect on the screen.
        /// </summary>
        public void SetInitialParameters(PrintParameters parameters)
        {
            initialParameters = parameters ?? new PrintParameters();
        }

        private void FrmPrintDesignManager_Load(object sender, EventArgs e)
        {
            // A missing connection left the form without a repository; it closes once shown.
            if (repository == null)
            {
                Close();
                return;
            }

            // Parameters are applied first, so the controls hold the caller's values before
            // anything is run against the data connection.
            ApplyInitialParameters();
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

        /// <summary>
        /// Reloads the grid from the repository for the trimmed document type and shows the first
        /// design in the panel, or clears the panel when none match. A blank type only shows a
        /// warning and leaves the grid unchanged.
        /// </summary>
        private void LoadDesigns()
        {
            var belgeTipi = txtBelgeTipi.Text.Trim();
            if (string.IsNullOrWhiteSpace(belgeTipi))
            {
                MessageBox.Show("Belge tipi giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var list = repository.GetDesigns(belgeTipi);
            // Only the designer-defined columns (name, default flag, update time) are shown, not
            // every property of PrintDesign.
            dgvDesigns.AutoGenerateColumns = false;
            dgvDesigns.DataSource = list;

            if (list.Count > 0)
            {
                // The first row is selected and filled directly, so the panel matches row 0 even
                // when setting DataSource did not raise a usable selection change.
                dgvDesigns.ClearSelection();
                dgvDesigns.Rows[0].Selected = true;
                FillDetail(list[0]);
            }
            else
            {
                ClearDetail();
            }
        }

        /// <summary>
        /// Runs on every grid selection change, including changes caused by LoadDesigns and
        /// ReselectCurrentDesign.
        /// </summary>
        private void dgvDesigns_SelectionChanged(object sender, EventArgs e)
        {
            // Skips the prompt while the grid is being moved back after a cancelled switch;
            // without this the move would raise the prompt again.
            if (isReselecting) return;
            if (dgvDesigns.CurrentRow?.DataBoundItem is PrintDesign design)
            {
                // On Cancel the grid is moved back to the design being edited so the unsaved text
                // stays on screen. The move is posted, because the grid does not allow changing
                // the current cell from inside this event.
                if (!CheckDirtyBeforeSwitch())
                {
                    BeginInvoke(new Action(() =>
                    {
                        isReselecting = true;
                        try
                        {
                            ReselectCurrentDesign();
                        }
                        finally
                        {
                            isReselecting = false;
                        }
                    }));
                    return;
                }
                // Reached after a save, a discard or no pending edits; it replaces the panel with
                // the newly selected row.
                FillDetail(design);
            }
        }

        /// <summary>
        /// Copies a design into the panel and records its key as the original key. Dirty state is
        /// reset because the panel now matches the stored row.
        /// </summary>
        private void FillDetail(PrintDesign design)
        {
            isLoading = true;
            txtDesignName.Text = design.DesignName;
            chkDefault.Checked = design.IsDefault;
            txtSql.Text = design.SqlText;
            currentLayoutBase64 = design.LayoutBase64;
            // DateTime.MinValue is below the earliest date a DateTimePicker accepts, so an unset
            // update time is shown as the current time.
            dtUpdatedOn.Value = design.UpdatedOn == DateTime.MinValue ? DateTime.Now : design.UpdatedOn;
            currentDesign = design;
            originalBelgeTipi = design.BelgeTipi;
            originalDesignName = design.DesignName;
            isDirty = false;
            isLoading = false;
        }

        /// <summary>
        /// Empties the panel for a new design. Because currentDesign becomes null, the next save
        /// adds a row and deletes nothing.
        /// </summary>
        private void ClearDetail()
        {
            isLoading = true;
            txtDesignName.Text = string.Empty;
            chkDefault.Checked = false;
            txtSql.Text = string.Empty;
            currentLayoutBase64 = string.Empty;
            dtUpdatedOn.Value = DateTime.Now;
            currentDesign = null;
            originalBelgeTipi = string.Empty;
            originalDesignName = string.Empty;
            isDirty = false;
            isLoading = false;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            ClearDetail();
            txtDesignName.Focus();
        }

        /// <summary>
        /// Opens the current layout, or a blank report when there is none, in the DevExpress
        /// designer with data from the SQL text in the panel. When the dialog closes, the layout is
        /// compared to the old one and the user may keep and save it.
        /// </summary>
        private void btnTasarimAc_Click(object sender, EventArgs e)
        {
            XtraReport report;
            if (!string.IsNullOrWhiteSpace(currentLayoutBase64))
            {
                try
                {
                    // A layout that cannot be read stops here, before any query runs or designer
                    // opens.
                    report = LayoutSerializer.FromBase64(currentLayoutBase64);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Tasarım yüklenemedi: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                report = new XtraReport();
            }
            // The report is disposed when this block ends, after its layout has been serialized
            // again.
            using (report)
            {
                var oldWait = UseWaitCursor;
                var oldCursor = Cursor.Current;
                try
                {
                    UseWaitCursor = true;
                    Cursor.Current = Cursors.WaitCursor;
                    // Lets the wait cursor appear before the query blocks the UI thread.
                    Application.DoEvents();

                    // Parameters are added before binding, because SetReportParameter skips any
                    // parameter the report does not have.
                    EnsureReportParameters(report);
                    BindReportData(report);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("SQL çalıştırılamadı: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    UseWaitCursor = oldWait;
                    Cursor.Current = oldCursor;
                }

                // A blank design name gives the file name "Design.repx" in the application folder.
                var designName = string.IsNullOrWhiteSpace(txtDesignName.Text) ? "Design" : txtDesignName.Text.Trim();
                var filePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, designName + ".repx");

                var designer = new XRDesignFormEx();
                // On close the designer writes its report to the .repx file and marks the panel
                // Saved. Any error in that step is ignored, so a failed write never blocks
                // closing.
                designer.FormClosing += (s, args) =>
                {
                    try
                    {
                        if (designer.DesignPanel != null)
                        {
                            designer.DesignPanel.SaveReport(filePath);
                            designer.DesignPanel.ReportState = ReportState.Saved;
                        }
                    }
                    catch
                    {
                        // ignore close-save failures
                    }
                };
                designer.OpenReport(report);
                designer.ShowDialog();

                // The layout is serialized again and compared ordinally with the stored string;
                // any byte difference counts as a change.
                var updatedBase64 = LayoutSerializer.ToBase64(report);
                var oldLayout = currentLayoutBase64;
                if (!string.Equals(oldLayout, updatedBase64, StringComparison.Ordinal))
                {
                    var result = MessageBox.Show(
                        "Tasarımı değiştirdiniz, kaydetmek ister misiniz?",
                        "Tasarım Kaydet",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // The new layout is stored before the save, because SaveLayoutToDatabase
                        // reads currentLayoutBase64 to build the row.
                        currentLayoutBase64 = updatedBase64;
                        SaveLayoutToDatabase();
                    }
                    else
                    {
                        // On No the field keeps the previous layout, so the designer's edits are
                        // dropped from the form; the .repx file written on close is left as it is.
                        currentLayoutBase64 = oldLayout;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the panel as a row built from the form fields and shows a confirmation. A failure
        /// from the repository or the reload is reported here, not thrown.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            var belgeTipi = txtBelgeTipi.Text.Trim();
            var designName = txtDesignName.Text.Trim();
            if (string.IsNullOrWhiteSpace(belgeTipi) || string.IsNullOrWhiteSpace(designName))
            {
                MessageBox.Show("Belge tipi ve tasarım adı zorunludur.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var design = new PrintDesign
            {
                BelgeTipi = belgeTipi,
                DesignName = designName,
                IsDefault = chkDefault.Checked,
                SqlText = txtSql.Text,
                LayoutBase64 = currentLayoutBase64,
                UpdatedOn = DateTime.Now,
                CreatedOn = DateTime.Now
            };

            try
            {
                SaveCurrentDesign(design, reload: true, showInfo: true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kaydetme sırasında hata oluştu: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the row the grid marks as current, keyed by that row's stored type and name, not
        /// by the values typed in the panel.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            if (!(dgvDesigns.CurrentRow?.DataBoundItem is PrintDesign design)) return;

            var result = MessageBox.Show("Seçili tasarım silinsin mi?", "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes) return;

            try
            {
                repository.Delete(design.BelgeTipi, design.DesignName);
                LoadDesigns();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Silme sırasında hata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the selected grid design, as a one-item list, to a JSON file. The file name is
        /// built from the typed type and the design name, such as "FATURA_A4.json" for type FATURA
        /// and design A4.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            var belgeTipi = txtBelgeTipi.Text.Trim();
            if (string.IsNullOrWhiteSpace(belgeTipi))
            {
                MessageBox.Show("Belge tipi giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var selectedDesign = GetSelectedDesign();
            if (selectedDesign == null)
            {
                MessageBox.Show("Export için bir tasarım seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var designPart = string.IsNullOrWhiteSpace(selectedDesign.DesignName) ? "tasarim" : selectedDesign.DesignName.Trim();
            var saveDialog = new SaveFileDialog
            {
                Filter = "JSON Dosyası (*.json)|*.json",
                FileName = $"{belgeTipi}_{designPart}.json"
            };
            if (saveDialog.ShowDialog() != DialogResult.OK) return;

            try
            {
                var list = new List<PrintDesign> { selectedDesign };
                importExportService.ExportToFile(list, saveDialog.FileName);
                MessageBox.Show("Export tamamlandı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Export hatası: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads designs from a JSON file and saves each one through the repository with its own
        /// default flag.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            var openDialog = new OpenFileDialog
            {
                Filter = "JSON Dosyası (*.json)|*.json"
            };
            if (openDialog.ShowDialog() != DialogResult.OK) return;

            try
            {
                var list = importExportService.ImportFromFile(openDialog.FileName);
                if (list.Count > 0)
                {
                    var targetBelgeTipi = txtBelgeTipi.Text.Trim();
                    foreach (var design in list)
                    {
                        // The prompt appears only when a type is typed in the form and the file's
                        // type differs from it, ignoring case. On No the design keeps the file's
                        // type.
                        if (!string.Equals(design.BelgeTipi, targetBelgeTipi, StringComparison.OrdinalIgnoreCase) &&
                            !string.IsNullOrWhiteSpace(targetBelgeTipi))
                        {
                            var result = MessageBox.Show(
                                $"Dosya {design.BelgeTipi} belge tipinde. Bu tasarımı {targetBelgeTipi} olarak kaydetmek ister misiniz?",
                                "Belge Tipi Farklı",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                design.BelgeTipi = targetBelgeTipi;
                            }
                        }
                        repository.Save(design, design.IsDefault);
                    }
                    // The grid is reloaded only when the file held designs; the completion message
                    // is shown either way.
                    LoadDesigns();
                }
                MessageBox.Show("Import tamamlandı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Import hatası: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the selected grid row's stored SQL and layout, not unsaved text in the panel, and
        /// shows the report in a ribbon preview dialog.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            var design = GetSelectedDesign();
            if (design == null)
            {
                MessageBox.Show("Önizleme için tasarım seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrWhiteSpace(design.LayoutBase64))
            {
                MessageBox.Show("Yazdırma tasarımı tanımlanmamış!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var parameters = CollectParameters();
            try
            {
                // The query runs with the parameter controls' current values, and its data set is
                // handed to BuildReport with the design.
                var dataSet = reportRunner.ExecuteQuery(design.SqlText, parameters);
                using (var report = reportRunner.BuildReport(design, dataSet))
                {
                    var printTool = new ReportPrintTool(report, false);
                    printTool.ShowRibbonPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Önizleme hatası: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints the selected grid row's stored design with the current parameter values. It
        /// checks the same things as preview and differs only in sending the report to the printer.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            var design = GetSelectedDesign();
            if (design == null)
            {
                MessageBox.Show("Yazdırmak için tasarım seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrWhiteSpace(design.LayoutBase64))
            {
                MessageBox.Show("Yazdırma tasarımı tanımlanmamış!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var parameters = CollectParameters();
            try
            {
                var dataSet = reportRunner.ExecuteQuery(design.SqlText, parameters);
                using (var report = reportRunner.BuildReport(design, dataSet))
                {
                    report.Print("");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Yazdırma hatası: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the SQL text from the panel, including unsaved edits, and shows the result tables
        /// in FrmSqlTestResult. A null result or one with no tables only shows a "no result"
        /// message.
        /// </summary>
        private void btnTestSql_Click(object sender, EventArgs e)
        {
            var sqlText = txtSql.Text.Trim();
            if (string.IsNullOrWhiteSpace(sqlText))
            {
                MessageBox.Show("SQL sorgusu giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                var parameters = CollectParameters();
                var dataSet = reportRunner.ExecuteQuery(sqlText, parameters);
                if (dataSet == null || dataSet.Tables.Count == 0)
                {
                    MessageBox.Show("Sonuç bulunamadı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                using (var frm = new FrmSqlTestResult(dataSet))
                {
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL test sırasında hata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns null when the grid has no current row or the row is not bound to a PrintDesign.
        /// </summary>
        private PrintDesign GetSelectedDesign()
        {
            return dgvDesigns.CurrentRow?.DataBoundItem as PrintDesign;
        }

        /// <summary>
        /// Reads the parameter controls into a PrintParameters. An unchecked date becomes null and
        /// a checked one keeps only its date part. A blank ID or Code becomes null, while Param1 to
        /// Param5 pass their raw text even when empty.
        /// </summary>
        private PrintParameters CollectParameters()
        {
            return new PrintParameters
            {
                Date1 = dtDate1.Checked ? (DateTime?)dtDate1.Value.Date : null,
                Date2 = dtDate2.Checked ? (DateTime?)dtDate2.Value.Date : null,
                Id = string.IsNullOrWhiteSpace(txtId.Text) ? null : txtId.Text,
                Code = string.IsNullOrWhiteSpace(txtCode.Text) ? null : txtCode.Text,
                Param1 = txtParam1.Text,
                Param2 = txtParam2.Text,
                Param3 = txtParam3.Text,
                Param4 = txtParam4.Text,
                Param5 = txtParam5.Text
            };
        }

        /// <summary>
        /// Runs the panel SQL, binds the resulting data set to the report, and copies the same
        /// parameter values into the report's parameters. The report draws its rows from the first
        /// table.
        /// </summary>
        private void BindReportData(XtraReport report)
        {
            var parameters = CollectParameters();
            var dataSet = reportRunner.ExecuteQuery(txtSql.Text, parameters);
            // With no tables returned the data source is still set, but DataMember stays
            // unchanged.
            report.DataSource = dataSet;
            if (dataSet.Tables.Count > 0)
            {
                report.DataMember = dataSet.Tables[0].TableName;
            }
            SetReportParameter(report, "date1", parameters.Date1);
            SetReportParameter(report, "date2", parameters.Date2);
            SetReportParameter(report, "ID", parameters.Id);
            SetReportParameter(report, "Code", parameters.Code);
            SetReportParameter(report, "param1", parameters.Param1);
            SetReportParameter(report, "param2", parameters.Param2);
            SetReportParameter(report, "param3", parameters.Param3);
            SetReportParameter(report, "param4", parameters.Param4);
            SetReportParameter(report, "param5", parameters.Param5);
        }

        /// <summary>
        /// Gives the report one parameter for each value the form collects, so every BindReportData
        /// assignment has a target. A null report is skipped.
        /// </summary>
        private void EnsureReportParameters(XtraReport report)
        {
            if (report == null) return;
            AddParameterIfMissing(report, "date1", typeof(DateTime));
            AddParameterIfMissing(report, "date2", typeof(DateTime));
            AddParameterIfMissing(report, "ID", typeof(string));
            AddParameterIfMissing(report, "Code", typeof(string));
            AddParameterIfMissing(report, "param1", typeof(string));
            AddParameterIfMissing(report, "param2", typeof(string));
            AddParameterIfMissing(report, "param3", typeof(string));
            AddParameterIfMissing(report, "param4", typeof(string));
            AddParameterIfMissing(report, "param5", typeof(string));
        }

        /// <summary>
        /// Adds a visible parameter with no value (DBNull) unless one with the same name exists. An
        /// existing parameter keeps its own type and settings.
        /// </summary>
        private void AddParameterIfMissing(XtraReport report, string name, Type type)
        {
            if (report.Parameters[name] != null) return;
            var parameter = new DevExpress.XtraReports.Parameters.Parameter
            {
                Name = name,
                Description = name,
                Type = type,
                Value = DBNull.Value,
                Visible = true
            };
            report.Parameters.Add(parameter);
        }

        /// <summary>
        /// Sets a parameter only when the report has it, and stores DBNull for null. For example,
        /// an unchecked date1 picker leaves the date1 parameter as DBNull.
        /// </summary>
        private void SetReportParameter(XtraReport report, string name, object value)
        {
            var parameter = report.Parameters[name];
            if (parameter == null) return;
            parameter.Value = value ?? DBNull.Value;
        }

        /// <summary>
        /// Saves the form as a row carrying the layout just taken from the designer, reloading the
        /// grid without a confirmation message. Without a type and name it warns, and the layout
        /// stays only in memory.
        /// </summary>
        private void SaveLayoutToDatabase()
        {
            var belgeTipi = txtBelgeTipi.Text.Trim();
            var designName = txtDesignName.Text.Trim();
            if (string.IsNullOrWhiteSpace(belgeTipi) || string.IsNullOrWhiteSpace(designName))
            {
                MessageBox.Show("Belge tipi ve tasarım adı olmadan tasarım kaydedilemez.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isSaving = false;
                return;
            }

            var design = new PrintDesign
            {
                BelgeTipi = belgeTipi,
                DesignName = designName,
                IsDefault = chkDefault.Checked,
                SqlText = txtSql.Text,
                LayoutBase64 = currentLayoutBase64,
                CreatedOn = DateTime.Now,
                UpdatedOn = DateTime.Now
            };

            try
            {
                SaveCurrentDesign(design, reload: true, showInfo: false);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Tasarım kaydedilemedi: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies initialParameters into the controls. A date picker is checked and set only when
        /// its value is present. Each text box is overwritten, so a null value leaves it empty.
        /// </summary>
        private void ApplyInitialParameters()
        {
            if (initialParameters == null) return;
            if (initialParameters.Date1.HasValue)
            {
                dtDate1.Checked = true;
                dtDate1.Value = initialParameters.Date1.Value;
            }
            if (initialParameters.Date2.HasValue)
            {
                dtDate2.Checked = true;
                dtDate2.Value = initialParameters.Date2.Value;
            }
            txtId.Text = initialParameters.Id?.ToString();
            txtCode.Text = initialParameters.Code?.ToString();
            txtParam1.Text = initialParameters.Param1?.ToString();
            txtParam2.Text = initialParameters.Param2?.ToString();
            txtParam3.Text = initialParameters.Param3?.ToString();
            txtParam4.Text = initialParameters.Param4?.ToString();
            txtParam5.Text = initialParameters.Param5?.ToString();
        }

        /// <summary>
        /// Both TextChanged handlers mark the panel as edited unless FillDetail or ClearDetail is
        /// writing the controls.
        /// </summary>
        private void txtSql_TextChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            isDirty = true;
        }

        private void txtDesignName_TextChanged(object sender, EventArgs e)
        {
            if (isLoading) return;
            isDirty = true;
        }

        /// <summary>
        /// Decides whether the grid may move to another row. Returns true when a save is running,
        /// nothing was edited, the user saves successfully or the user discards. Returns false on
        /// Cancel or when the save fails, so the caller moves the grid back.
        /// </summary>
        private bool CheckDirtyBeforeSwitch()
        {
            if (isSaving) return true; // during save, ignore dirty prompts
            if (!isDirty) return true;
            var result = MessageBox.Show("SQL değiştirildi. Kaydedilsin mi?", "Tasarım", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return false;
            }
            if (result == DialogResult.Yes)
            {
                try
                {
                    // With no override, the row is built from the panel, which still shows the
                    // design being left.
                    SaveCurrentDesign(designOverride: null, reload: true, showInfo: false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Tasarım kaydedilemedi: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                // discard silently
                isDirty = false;
            }
            return true;
        }

        /// <summary>
        /// Saves a design and keeps the panel key in step with the stored row. designOverride, when
        /// given, is saved as it is; otherwise a row is built from the form fields. Errors from the
        /// save or reload are thrown again to the caller after the saving flag is cleared.
        /// </summary>
        private void SaveCurrentDesign(PrintDesign designOverride, bool reload, bool showInfo)
        {
            // Raised before anything else, so selection changes caused by the reload below skip
            // the unsaved-changes prompt.
            isSaving = true;
            var belgeTipi = txtBelgeTipi.Text.Trim();
            var designName = txtDesignName.Text.Trim();
            // A blank type or name only warns and returns, with no exception and with the dirty
            // state left as it was.
            if (string.IsNullOrWhiteSpace(belgeTipi) || string.IsNullOrWhiteSpace(designName))
            {
                MessageBox.Show("Belge tipi ve tasarım adı olmadan tasarım kaydedilemez.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isSaving = false;
                return;
            }

            var design = designOverride ?? new PrintDesign
            {
                BelgeTipi = belgeTipi,
                DesignName = designName,
                IsDefault = chkDefault.Checked,
                SqlText = txtSql.Text,
                LayoutBase64 = currentLayoutBase64,
                CreatedOn = DateTime.Now,
                UpdatedOn = DateTime.Now
            };

            // A failed save or reload clears the flag, so later row switches prompt again.
            try
            {
                // The default flag passed is read from the checkbox even when an override design
                // is given.
                repository.Save(design, chkDefault.Checked);

                if (currentDesign != null)
                {
                    // A changed type or name means the design was saved under a new key, so the
                    // row under the old key is deleted. For example, renaming A4 to A4-2 for type
                    // FATURA saves FATURA/A4-2, then deletes FATURA/A4. Nothing is deleted when
                    // currentDesign is null, as after Yeni.
                    if (!string.Equals(originalBelgeTipi, design.BelgeTipi, StringComparison.OrdinalIgnoreCase) ||
                        !string.Equals(originalDesignName, design.DesignName, StringComparison.OrdinalIgnoreCase))
                    {
                        try
                        {
                            // Runs only after the new row is saved, so a failed save never loses
                            // the old row. A failed delete is ignored and can leave both rows.
                            repository.Delete(originalBelgeTipi, originalDesignName);
                        }
                        catch
                        {
                            // ignore cleanup failures
                        }
                    }
                }

                // Updated before the reload so a later rename is measured from this key.
                currentDesign = design;
                originalBelgeTipi = design.BelgeTipi;
                originalDesignName = design.DesignName;

                if (reload)
                {
                    LoadDesigns();
                    // LoadDesigns leaves row 0 selected and current. This restores the saved
                    // design and moves the selection back to it.
                    currentDesign = design;
                    ReselectCurrentDesign();
                }
            }
            catch
            {
                isSaving = false;
                throw;
            }

            // Dirty state is cleared only after the save and reload succeed.
            isDirty = false;
            isSaving = false;
            if (showInfo)
            {
                MessageBox.Show("Kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Makes the grid row whose type and name match currentDesign, ignoring case, selected and
        /// current. When no row matches, the grid is left as it is.
        /// </summary>
        private void ReselectCurrentDesign()
        {
            if (currentDesign == null) return;
            foreach (DataGridViewRow row in dgvDesigns.Rows)
            {
                if (row.DataBoundItem is PrintDesign d &&
                    string.Equals(d.BelgeTipi, currentDesign.BelgeTipi, StringComparison.OrdinalIgnoreCase) &&
                    string.Equals(d.DesignName, currentDesign.DesignName, StringComparison.OrdinalIgnoreCase))
                {
                    row.Selected = true;
                    // Setting CurrentCell moves CurrentRow, which the delete, export, preview and
                    // print actions read; selecting the row alone does not.
                    dgvDesigns.CurrentCell = row.Cells[0];
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the layout: a top bar with the type box and action buttons, and a split area with
        /// the design grid above and the detail group below. It wires Load, the grid's
        /// SelectionChanged, TextChanged for the SQL and design name boxes only, and each button's
        /// Click. The SQL Test button sits in the detail group next to the parameter fields.
        /// </summary>
        private void InitializeComponent()
        {
            pnlTop = new Panel();
            lblBelgeTipi = new Label();
            txtBelgeTipi = new TextBox();
            btnListele = new Button();
            btnYeni = new Button();
            btnKaydet = new Button();
            btnSil = new Button();
            btnImport = new Button();
            btnExport = new Button();
            btnTasarimAc = new Button();
            btnPreview = new Button();
            btnTestSql = new Button();
            btnPrint = new Button();
            splitContainer1 = new SplitContainer();
            dgvDesigns = new DataGridView();
            colDesignName = new DataGridViewTextBoxColumn();
            colDefault = new DataGridViewCheckBoxColumn();
            colUpdatedOn = new DataGridViewTextBoxColumn();
            grpDetail = new GroupBox();
            lblParamInfo = new Label();
            lblParam5 = new Label();
            lblParam4 = new Label();
            lblParam3 = new Label();
            lblParam2 = new Label();
            lblParam1 = new Label();
            txtParam5 = new TextBox();
            txtParam4 = new TextBox();
            txtParam3 = new TextBox();
            txtParam2 = new TextBox();
            txtParam1 = new TextBox();
            txtCode = new TextBox();
            txtId = new TextBox();
            lblCode = new Label();
            lblId = new Label();
            dtDate2 = new DateTimePicker();
            dtDate1 = new DateTimePicker();
            lblDate2 = new Label();
            lblDate1 = new Label();
            dtUpdatedOn = new DateTimePicker();
            lblUpdated = new Label();
            chkDefault = new CheckBox();
            lblDesignName = new Label();
            txtDesignName = new TextBox();
            lblSql = new Label();
            txtSql = new TextBox();
            pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDesigns).BeginInit();
            grpDetail.SuspendLayout();
            SuspendLayout();
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(btnPrint);
            pnlTop.Controls.Add(btnPreview);
            pnlTop.Controls.Add(btnTestSql);
            pnlTop.Controls.Add(btnTasarimAc);
            pnlTop.Controls.Add(btnExport);
            pnlTop.Controls.Add(btnImport);
            pnlTop.Controls.Add(btnSil);
            pnlTop.Controls.Add(btnKaydet);
            pnlTop.Controls.Add(btnYeni);
            pnlTop.Controls.Add(btnListele);
            pnlTop.Controls.Add(txtBelgeTipi);
            pnlTop.Controls.Add(lblBelgeTipi);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(1200, 48);
            pnlTop.TabIndex = 0;
            // 
            // lblBelgeTipi
            // 
            lblBelgeTipi.AutoSize = true;
            lblBelgeTipi.Location = new System.Drawing.Point(12, 16);
            lblBelgeTipi.Name = "lblBelgeTipi";
            lblBelgeTipi.Size = new System.Drawing.Size(58, 13);
            lblBelgeTipi.TabIndex = 0;
            lblBelgeTipi.Text = "Belge Tipi";
            // 
            // txtBelgeTipi
            // 
            txtBelgeTipi.Location = new System.Drawing.Point(76, 13);
            txtBelgeTipi.Name = "txtBelgeTipi";
            txtBelgeTipi.Size = new System.Drawing.Size(160, 20);
            txtBelgeTipi.TabIndex = 1;
            // 
            // btnListele
            // 
            btnListele.BackColor = System.Drawing.Color.RoyalBlue;
            btnListele.FlatStyle = FlatStyle.Flat;
            btnListele.ForeColor = System.Drawing.Color.White;
            btnListele.Location = new System.Drawing.Point(242, 10);
            btnListele.Name = "btnListele";
            btnListele.Size = new System.Drawing.Size(90, 26);
            btnListele.TabIndex = 2;
            btnListele.Text = "Listele";
            btnListele.UseVisualStyleBackColor = false;
            btnListele.Click += btnListele_Click;
            // 
            // btnYeni
            // 
            btnYeni.BackColor = System.Drawing.Color.DarkOrange;
            btnYeni.FlatStyle = FlatStyle.Flat;
            btnYeni.ForeColor = System.Drawing.Color.White;
            btnYeni.Location = new System.Drawing.Point(338, 10);
            btnYeni.Name = "btnYeni";
            btnYeni.Size = new System.Drawing.Size(80, 26);
            btnYeni.TabIndex = 3;
            btnYeni.Text = "Yeni";
            btnYeni.UseVisualStyleBackColor = false;
            btnYeni.Click += btnYeni_Click;
            // 
            // btnKaydet
            // 
            btnKaydet.BackColor = System.Drawing.Color.ForestGreen;
            btnKaydet.FlatStyle = FlatStyle.Flat;
            btnKaydet.ForeColor = System.Drawing.Color.White;
            btnKaydet.Location = new System.Drawing.Point(424, 10);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new System.Drawing.Size(80, 26);
            btnKaydet.TabIndex = 4;
            btnKaydet.Text = "Kaydet";
            btnKaydet.UseVisualStyleBackColor = false;
            btnKaydet.Click += btnKaydet_Click;
            // 
            // btnSil
            // 
            btnSil.BackColor = System.Drawing.Color.Crimson;
            btnSil.FlatStyle = FlatStyle.Flat;
            btnSil.ForeColor = System.Drawing.Color.White;
            btnSil.Location = new System.Drawing.Point(510, 10);
            btnSil.Name = "btnSil";
            btnSil.Size = new System.Drawing.Size(80, 26);
            btnSil.TabIndex = 5;
            btnSil.Text = "Sil";
            btnSil.UseVisualStyleBackColor = false;
            btnSil.Click += btnSil_Click;
            // 
            // btnImport
            // 
            btnImport.BackColor = System.Drawing.Color.Gray;
            btnImport.FlatStyle = FlatStyle.Flat;
            btnImport.ForeColor = System.Drawing.Color.White;
            btnImport.Location = new System.Drawing.Point(596, 10);
            btnImport.Name = "btnImport";
            btnImport.Size = new System.Drawing.Size(80, 26);
            btnImport.TabIndex = 6;
            btnImport.Text = "Import";
            btnImport.UseVisualStyleBackColor = false;
            btnImport.Click += btnImport_Click;
            // 
            // btnExport
            // 
            btnExport.BackColor = System.Drawing.Color.Gray;
            btnExport.FlatStyle = FlatStyle.Flat;
            btnExport.ForeColor = System.Drawing.Color.White;
            btnExport.Location = new System.Drawing.Point(682, 10);
            btnExport.Name = "btnExport";
            btnExport.Size = new System.Drawing.Size(80, 26);
            btnExport.TabIndex = 7;
            btnExport.Text = "Export";
            btnExport.UseVisualStyleBackColor = false;
            btnExport.Click += btnExport_Click;
            // 
            // btnTasarimAc
            // 
            btnTasarimAc.BackColor = System.Drawing.Color.DarkOrange;
            btnTasarimAc.FlatStyle = FlatStyle.Flat;
            btnTasarimAc.ForeColor = System.Drawing.Color.White;
            btnTasarimAc.Location = new System.Drawing.Point(768, 10);
            btnTasarimAc.Name = "btnTasarimAc";
            btnTasarimAc.Size = new System.Drawing.Size(90, 26);
            btnTasarimAc.TabIndex = 8;
            btnTasarimAc.Text = "Tasarımı Aç";
            btnTasarimAc.UseVisualStyleBackColor = false;
            btnTasarimAc.Click += btnTasarimAc_Click;
            // 
            // btnPreview
            // 
            btnPreview.BackColor = System.Drawing.Color.RoyalBlue;
            btnPreview.FlatStyle = FlatStyle.Flat;
            btnPreview.ForeColor = System.Drawing.Color.White;
            btnPreview.Location = new System.Drawing.Point(864, 10);
            btnPreview.Name = "btnPreview";
            btnPreview.Size = new System.Drawing.Size(90, 26);
            btnPreview.TabIndex = 9;
            btnPreview.Text = "Önizle";
            btnPreview.UseVisualStyleBackColor = false;
            btnPreview.Click += btnPreview_Click;
            // 
            // btnTestSql
            // 
            btnTestSql.BackColor = System.Drawing.Color.RoyalBlue;
            btnTestSql.FlatStyle = FlatStyle.Flat;
            btnTestSql.ForeColor = System.Drawing.Color.White;
            btnTestSql.Location = new System.Drawing.Point(1040, 354);
            btnTestSql.Name = "btnTestSql";
            btnTestSql.Size = new System.Drawing.Size(90, 26);
            btnTestSql.TabIndex = 26;
            btnTestSql.Text = "SQL Test";
            btnTestSql.UseVisualStyleBackColor = false;
            btnTestSql.Click += btnTestSql_Click;
            // 
            // btnPrint
            // 
            btnPrint.BackColor = System.Drawing.Color.ForestGreen;
            btnPrint.FlatStyle = FlatStyle.Flat;
            btnPrint.ForeColor = System.Drawing.Color.White;
            btnPrint.Location = new System.Drawing.Point(1056, 10);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(90, 26);
            btnPrint.TabIndex = 11;
            btnPrint.Text = "Yazdır";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += btnPrint_Click;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 48);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(dgvDesigns);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(grpDetail);
            splitContainer1.Size = new System.Drawing.Size(1200, 652);
            splitContainer1.SplitterDistance = 220;
            splitContainer1.TabIndex = 1;
            // 
            // dgvDesigns
            // 
            dgvDesigns.AllowUserToAddRows = false;
            dgvDesigns.AllowUserToDeleteRows = false;
            dgvDesigns.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvDesigns.BackgroundColor = System.Drawing.Color.White;
            dgvDesigns.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDesigns.Columns.AddRange(new DataGridViewColumn[] { colDesignName, colDefault, colUpdatedOn });
            dgvDesigns.Dock = DockStyle.Fill;
            dgvDesigns.Location = new System.Drawing.Point(0, 0);
            dgvDesigns.MultiSelect = false;
            dgvDesigns.Name = "dgvDesigns";
            dgvDesigns.ReadOnly = true;
            dgvDesigns.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDesigns.Size = new System.Drawing.Size(1200, 220);
            dgvDesigns.TabIndex = 0;
            dgvDesigns.SelectionChanged += dgvDesigns_SelectionChanged;
            // 
            // colDesignName
            // 
            colDesignName.DataPropertyName = "DesignName";
            colDesignName.HeaderText = "Tasarım Adı";
            colDesignName.Name = "colDesignName";
            colDesignName.ReadOnly = true;
            // 
            // colDefault
            // 
            colDefault.DataPropertyName = "IsDefault";
            colDefault.HeaderText = "Default";
            colDefault.Name = "colDefault";
            colDefault.ReadOnly = true;
            // 
            // colUpdatedOn
            // 
            colUpdatedOn.DataPropertyName = "UpdatedOn";
            colUpdatedOn.HeaderText = "Güncelleme";
            colUpdatedOn.Name = "colUpdatedOn";
            colUpdatedOn.ReadOnly = true;
            // 
            // grpDetail
            // 
            grpDetail.Controls.Add(lblParamInfo);
            grpDetail.Controls.Add(lblParam5);
            grpDetail.Controls.Add(lblParam4);
            grpDetail.Controls.Add(lblParam3);
            grpDetail.Controls.Add(lblParam2);
            grpDetail.Controls.Add(lblParam1);
            grpDetail.Controls.Add(txtParam5);
            grpDetail.Controls.Add(txtParam4);
            grpDetail.Controls.Add(txtParam3);
            grpDetail.Controls.Add(txtParam2);
            grpDetail.Controls.Add(txtParam1);
            grpDetail.Controls.Add(btnTestSql);
            grpDetail.Controls.Add(txtCode);
            grpDetail.Controls.Add(txtId);
            grpDetail.Controls.Add(lblCode);
            grpDetail.Controls.Add(lblId);
            grpDetail.Controls.Add(dtDate2);
            grpDetail.Controls.Add(dtDate1);
            grpDetail.Controls.Add(lblDate2);
            grpDetail.Controls.Add(lblDate1);
            grpDetail.Controls.Add(dtUpdatedOn);
            grpDetail.Controls.Add(lblUpdated);
            grpDetail.Controls.Add(chkDefault);
            grpDetail.Controls.Add(lblDesignName);
            grpDetail.Controls.Add(txtDesignName);
            grpDetail.Controls.Add(lblSql);
            grpDetail.Controls.Add(txtSql);
            grpDetail.Dock = DockStyle.Fill;
            grpDetail.Location = new System.Drawing.Point(0, 0);
            grpDetail.Name = "grpDetail";
            grpDetail.Size = new System.Drawing.Size(1200, 428);
            grpDetail.TabIndex = 0;
            grpDetail.TabStop = false;
            grpDetail.Text = "Tasarım Detayı";
            // 
            // lblParamInfo
            // 
            lblParamInfo.AutoSize = true;
            lblParamInfo.ForeColor = System.Drawing.Color.DimGray;
            lblParamInfo.Location = new System.Drawing.Point(16, 398);
            lblParamInfo.Name = "lblParamInfo";
            lblParamInfo.Size = new System.Drawing.Size(383, 13);
            lblParamInfo.TabIndex = 21;
            lblParamInfo.Text = "Parametreler: @date1, @date2, @ID, @Code, @param1..@param5 (boş bırakılabilir)";
            // 
            // lblParam5
            // 
            lblParam5.AutoSize = true;
            lblParam5.Location = new System.Drawing.Point(826, 362);
            lblParam5.Name = "lblParam5";
            lblParam5.Size = new System.Drawing.Size(45, 13);
            lblParam5.TabIndex = 20;
            lblParam5.Text = "Param5";
            // 
            // lblParam4
            // 
            lblParam4.AutoSize = true;
            lblParam4.Location = new System.Drawing.Point(626, 362);
            lblParam4.Name = "lblParam4";
            lblParam4.Size = new System.Drawing.Size(45, 13);
            lblParam4.TabIndex = 19;
            lblParam4.Text = "Param4";
            // 
            // lblParam3
            // 
            lblParam3.AutoSize = true;
            lblParam3.Location = new System.Drawing.Point(426, 362);
            lblParam3.Name = "lblParam3";
            lblParam3.Size = new System.Drawing.Size(45, 13);
            lblParam3.TabIndex = 18;
            lblParam3.Text = "Param3";
            // 
            // lblParam2
            // 
            lblParam2.AutoSize = true;
            lblParam2.Location = new System.Drawing.Point(226, 362);
            lblParam2.Name = "lblParam2";
            lblParam2.Size = new System.Drawing.Size(45, 13);
            lblParam2.TabIndex = 17;
            lblParam2.Text = "Param2";
            // 
            // lblParam1
            // 
            lblParam1.AutoSize = true;
            lblParam1.Location = new System.Drawing.Point(26, 362);
            lblParam1.Name = "lblParam1";
            lblParam1.Size = new System.Drawing.Size(45, 13);
            lblParam1.TabIndex = 16;
            lblParam1.Text = "Param1";
            // 
            // txtParam5
            // 
            txtParam5.Location = new System.Drawing.Point(877, 359);
            txtParam5.Name = "txtParam5";
            txtParam5.Size = new System.Drawing.Size(140, 20);
            txtParam5.TabIndex = 15;
            // 
            // txtParam4
            // 
            txtParam4.Location = new System.Drawing.Point(677, 359);
            txtParam4.Name = "txtParam4";
            txtParam4.Size = new System.Drawing.Size(140, 20);
            txtParam4.TabIndex = 14;
            // 
            // txtParam3
            // 
            txtParam3.Location = new System.Drawing.Point(477, 359);
            txtParam3.Name = "txtParam3";
            txtParam3.Size = new System.Drawing.Size(140, 20);
            txtParam3.TabIndex = 13;
            // 
            // txtParam2
            // 
            txtParam2.Location = new System.Drawing.Point(277, 359);
            txtParam2.Name = "txtParam2";
            txtParam2.Size = new System.Drawing.Size(140, 20);
            txtParam2.TabIndex = 12;
            // 
            // txtParam1
            // 
            txtParam1.Location = new System.Drawing.Point(77, 359);
            txtParam1.Name = "txtParam1";
            txtParam1.Size = new System.Drawing.Size(140, 20);
            txtParam1.TabIndex = 11;
            // 
            // dtDate2
            // 
            dtDate2.Checked = false;
            dtDate2.Format = DateTimePickerFormat.Short;
            dtDate2.Location = new System.Drawing.Point(268, 323);
            dtDate2.Name = "dtDate2";
            dtDate2.ShowCheckBox = true;
            dtDate2.Size = new System.Drawing.Size(140, 20);
            dtDate2.TabIndex = 10;
            // 
            // dtDate1
            // 
            dtDate1.Checked = false;
            dtDate1.Format = DateTimePickerFormat.Short;
            dtDate1.Location = new System.Drawing.Point(77, 323);
            dtDate1.Name = "dtDate1";
            dtDate1.ShowCheckBox = true;
            dtDate1.Size = new System.Drawing.Size(140, 20);
            dtDate1.TabIndex = 9;
            // 
            // lblId
            // 
            lblId.AutoSize = true;
            lblId.Location = new System.Drawing.Point(426, 327);
            lblId.Name = "lblId";
            lblId.Size = new System.Drawing.Size(26, 13);
            lblId.TabIndex = 22;
            lblId.Text = "@ID";
            // 
            // lblCode
            // 
            lblCode.AutoSize = true;
            lblCode.Location = new System.Drawing.Point(626, 327);
            lblCode.Name = "lblCode";
            lblCode.Size = new System.Drawing.Size(39, 13);
            lblCode.TabIndex = 23;
            lblCode.Text = "@Code";
            // 
            // txtId
            // 
            txtId.Location = new System.Drawing.Point(477, 323);
            txtId.Name = "txtId";
            txtId.Size = new System.Drawing.Size(140, 20);
            txtId.TabIndex = 24;
            // 
            // txtCode
            // 
            txtCode.Location = new System.Drawing.Point(677, 323);
            txtCode.Name = "txtCode";
            txtCode.Size = new System.Drawing.Size(140, 20);
            txtCode.TabIndex = 25;
            // 
            // lblDate2
            // 
            lblDate2.AutoSize = true;
            lblDate2.Location = new System.Drawing.Point(226, 327);
            lblDate2.Name = "lblDate2";
            lblDate2.Size = new System.Drawing.Size(39, 13);
            lblDate2.TabIndex = 8;
            lblDate2.Text = "@date2";
            // 
            // lblDate1
            // 
            lblDate1.AutoSize = true;
            lblDate1.Location = new System.Drawing.Point(26, 327);
            lblDate1.Name = "lblDate1";
            lblDate1.Size = new System.Drawing.Size(39, 13);
            lblDate1.TabIndex = 7;
            lblDate1.Text = "@date1";
            // 
            // dtUpdatedOn
            // 
            dtUpdatedOn.Enabled = false;
            dtUpdatedOn.Format = DateTimePickerFormat.Short;
            dtUpdatedOn.Location = new System.Drawing.Point(877, 31);
            dtUpdatedOn.Name = "dtUpdatedOn";
            dtUpdatedOn.Size = new System.Drawing.Size(140, 20);
            dtUpdatedOn.TabIndex = 6;
            // 
            // lblUpdated
            // 
            lblUpdated.AutoSize = true;
            lblUpdated.Location = new System.Drawing.Point(804, 35);
            lblUpdated.Name = "lblUpdated";
            lblUpdated.Size = new System.Drawing.Size(67, 13);
            lblUpdated.TabIndex = 5;
            lblUpdated.Text = "Güncelleme";
            // 
            // chkDefault
            // 
            chkDefault.AutoSize = true;
            chkDefault.Location = new System.Drawing.Point(710, 34);
            chkDefault.Name = "chkDefault";
            chkDefault.Size = new System.Drawing.Size(58, 17);
            chkDefault.TabIndex = 4;
            chkDefault.Text = "Default";
            chkDefault.UseVisualStyleBackColor = true;
            // 
            // lblDesignName
            // 
            lblDesignName.AutoSize = true;
            lblDesignName.Location = new System.Drawing.Point(16, 34);
            lblDesignName.Name = "lblDesignName";
            lblDesignName.Size = new System.Drawing.Size(64, 13);
            lblDesignName.TabIndex = 3;
            lblDesignName.Text = "Tasarım Adı";
            // 
            // txtDesignName
            // 
            txtDesignName.Location = new System.Drawing.Point(86, 31);
            txtDesignName.Name = "txtDesignName";
            txtDesignName.Size = new System.Drawing.Size(200, 20);
            txtDesignName.TabIndex = 2;
            txtDesignName.TextChanged += txtDesignName_TextChanged;
            // 
            // lblSql
            // 
            lblSql.AutoSize = true;
            lblSql.Location = new System.Drawing.Point(16, 66);
            lblSql.Name = "lblSql";
            lblSql.Size = new System.Drawing.Size(25, 13);
            lblSql.TabIndex = 1;
            lblSql.Text = "SQL";
            // 
            // txtSql
            // 
            txtSql.AcceptsReturn = true;
            txtSql.AcceptsTab = true;
            txtSql.Font = new System.Drawing.Font("Consolas", 9F);
            txtSql.Location = new System.Drawing.Point(19, 82);
            txtSql.Multiline = true;
            txtSql.Name = "txtSql";
            txtSql.ScrollBars = ScrollBars.Both;
            txtSql.Size = new System.Drawing.Size(1136, 226);
            txtSql.TabIndex = 0;
            txtSql.WordWrap = false;
            txtSql.TextChanged += txtSql_TextChanged;
            // 
            // FrmPrintDesignManager
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1200, 700);
            Controls.Add(splitContainer1);
            Controls.Add(pnlTop);
            Name = "FrmPrintDesignManager";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Dalrovio Yazdırma Tasarımları";
            Load += FrmPrintDesignManager_Load;
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvDesigns).EndInit();
            grpDetail.ResumeLayout(false);
            grpDetail.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Control fields created and placed by InitializeComponent. Handlers read the type, detail
        /// and parameter controls directly instead of keeping copies.
        /// </summary>
        private Panel pnlTop;
        private Label lblBelgeTipi;
        private TextBox txtBelgeTipi;
        private Button btnListele;
        private Button btnYeni;
        private Button btnKaydet;
        private Button btnSil;
        private Button btnImport;
        private Button btnExport;
        private Button btnTasarimAc;
        private Button btnPreview;
        private Button btnTestSql;
        private Button btnPrint;
        private SplitContainer splitContainer1;
        private DataGridView dgvDesigns;
        private GroupBox grpDetail;
        private Label lblSql;
        private TextBox txtSql;
        private Label lblDesignName;
        private TextBox txtDesignName;
        private CheckBox chkDefault;
        private DateTimePicker dtUpdatedOn;
        private Label lblUpdated;
        private DateTimePicker dtDate2;
        private DateTimePicker dtDate1;
        private Label lblDate2;
        private Label lblDate1;
        private Label lblParam5;
        private Label lblParam4;
        private Label lblParam3;
        private Label lblParam2;
        private Label lblParam1;
        private TextBox txtParam5;
        private TextBox txtParam4;
        private TextBox txtParam3;
        private TextBox txtParam2;
        private TextBox txtParam1;
        private Label lblParamInfo;
        private TextBox txtCode;
        private TextBox txtId;
        private Label lblCode;
        private Label lblId;
        private DataGridViewTextBoxColumn colDesignName;
        private DataGridViewCheckBoxColumn colDefault;
        private DataGridViewTextBoxColumn colUpdatedOn;

        /// <summary>
        /// Component container released in Dispose; InitializeComponent does not create one.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container when disposing and it exists, then lets the base Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
