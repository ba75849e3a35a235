/*
 * Shows a Windows Forms report of daily POS sales totals per depot, net of returns, for a date
 * range. The constructor builds the controls, loads the depot list into the combo box and sets
 * both date pickers from SqlHelper.GetServerToday(true). The Raporla button then checks the inputs
 * and builds the SQL text with GunlukSatisSorgusuOlustur. It binds parameters to match that text,
 * runs the query on SqlHelper.SyncConn, appends a grand-total row and formats the grid. Both the
 * query builder and the button handler read GetSelectedDepoNumarasi, where -1 means no depot
 * filter. The Excel button writes out whatever the grid currently holds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public class FrmGunlukPosSatisToplamlari : Form
    {
        private Panel panelTop;
        private Label lblBaslangicTarihi;
        private DateTimePicker dtpBaslangicTarihi;
        private Label lblBitisTarihi;
        private DateTimePicker dtpBitisTarihi;
        private Label lblDepo;
        /// <summary>
        /// Holds Classes.ListItem entries. Index 0 is the "TÜM DEPOLAR" item with value -1, and the
        /// rest carry DepoNo values.
        /// </summary>
        private ComboBox cmbDepo;
        /// <summary>
        /// When checked, the date pickers are disabled and ignored, and the range runs from 1
        /// January 2000 to the end of the server's today.
        /// </summary>
        private CheckBox chbTumTarihler;
        private Button btnRaporla;
        private Button btnExcelExport;
        private Button btnKapat;
        private DataGridView dgvRapor;
        /// <summary>
        /// Fills the same area as dgvRapor and is shown instead of the grid while a report runs.
        /// </summary>
        private Label lblLoading;
        private IContainer components = null;

        /// <summary>
        /// Depots are loaded before the pickers are set, so the combo already has "TÜM DEPOLAR"
        /// selected when the form first appears.
        /// </summary>
        public FrmGunlukPosSatisToplamlari()
        {
            InitializeComponent();
            DepolariYukle();
            dtpBaslangicTarihi.Value = Classes.SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = Classes.SqlHelper.GetServerToday(true);
        }

        /// <summary>
        /// Rebuilds the combo from SqlHelper.DepolariAl and selects the all-depots sentinel. The
        /// sentinel goes in first, then one item per row with Aciklama as text and DepoNo as value.
        /// On failure the error is shown and logged, and the combo keeps whatever items were added
        /// before the exception.
        /// </summary>
        private void DepolariYukle()
        {
            try
            {
                DataTable depolarTable = Classes.SqlHelper.DepolariAl();

                cmbDepo.Items.Clear();
                cmbDepo.Items.Add(new Classes.ListItem("TÜM DEPOLAR", -1));

                foreach (DataRow row in depolarTable.Rows)
                {
                    cmbDepo.Items.Add(new Classes.ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
                }

                if (cmbDepo.Items.Count > 0)
                    cmbDepo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Depolar yüklenirken hata oluştu.\nHata: " + ex.Message, "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("DepolariYukle()", string.Format("HATA : {0}", ex.Message));
            }
        }

        /// <summary>
        /// Returns only the SQL text; the caller binds the parameters. Sales and returns are
        /// combined with UNION ALL, with return amounts negated. The outer query sums them per
        /// depot name and day. For example, a depot with 100 in sales and a 30 return on the same
        /// day yields one row with SatisToplami 70.
        /// </summary>
        private string GunlukSatisSorgusuOlustur()
        {
            int selectedDepo = GetSelectedDepoNumarasi();
            // The @DepoNumarasi clause is emitted only for a specific depot. btnRaporla adds the
            // parameter under the same condition, so the two must change together.
            string whereDepoNumarasi = selectedDepo == -1 ? "" : "AND D.dep_no = @DepoNumarasi";
            string whereDepoNumarasiIade = selectedDepo == -1 ? "" : "AND D.dep_no = @DepoNumarasi";
            // Joins each current-account movement to the single stock line with the lowest
            // sth_RECno for its invoice GUID. An invoice with many stock lines is therefore
            // counted once, not once per line.
            string joinNoClause = "CHH.cha_Guid = SH.sth_fat_uid AND SH.sth_RECno = (SELECT MIN(SH1.sth_RECno) FROM " + Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + ".dbo.STOK_HAREKETLERI SH1 WHERE SH1.sth_fat_uid = CHH.cha_Guid)";
            // Table names are prefixed with a database name built from
            // Ayarlar.MikroSysVeritabaniAdi, an underscore and Ayarlar.VeritabaniKodu. Sales take
            // their depot from the exit depot, returns from the entry depot, and depots without a
            // DEPOLAR record show as 'TANIMSIZ'. DATEADD(day, DATEDIFF(day, 0, x), 0) drops the
            // time, so all documents from one day group together.
            string sorgu = @"
SELECT GST.depo_adi AS DepoAdi,
       GST.tarih AS Tarih,
       SUM(GST.ara_toplam) AS AraToplam,
       SUM(GST.kdv_toplami) AS KDVToplami,
       SUM(GST.iskonto_toplami) AS IskontoToplami,
       SUM(GST.satis_toplami) AS SatisToplami
FROM (
    -- Satışlar
    (
        SELECT ISNULL(D.dep_adi, 'TANIMSIZ') AS depo_adi,
               DATEADD(day, DATEDIFF(day, 0, CHH.cha_belge_tarih), 0) AS tarih,
               CHH.cha_aratoplam AS ara_toplam,
               (CHH.cha_vergi1+CHH.cha_vergi2+CHH.cha_vergi3+CHH.cha_vergi4+CHH.cha_vergi5+
                CHH.cha_vergi6+CHH.cha_vergi7+CHH.cha_vergi8+CHH.cha_vergi9+CHH.cha_vergi10) AS kdv_toplami,
               (CHH.cha_ft_iskonto1+CHH.cha_ft_iskonto2+CHH.cha_ft_iskonto3+
                CHH.cha_ft_iskonto4+CHH.cha_ft_iskonto5+CHH.cha_ft_iskonto6) AS iskonto_toplami,
               CHH.cha_meblag AS satis_toplami
        FROM " + Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + @".dbo.CARI_HESAP_HAREKETLERI CHH WITH (NOLOCK)
        INNER JOIN " + Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + @".dbo.STOK_HAREKETLERI SH WITH (NOLOCK) 
            ON " + joinNoClause + @"
        LEFT JOIN " + Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + @".dbo.DEPOLAR D WITH (NOLOCK) 
            ON D.dep_no = SH.sth_cikis_depo_no
        WHERE SH.sth_iptal = 0
          AND SH.sth_pos_satis = 1
          AND SH.sth_tip = 1
          AND SH.sth_normal_iade = 0
          AND CHH.cha_belge_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
          " + whereDepoNumarasi + @"
    )
    UNION ALL
    -- İadeler
    (
        SELECT ISNULL(D.dep_adi, 'TANIMSIZ') AS depo_adi,
               DATEADD(day, DATEDIFF(day, 0, CHH.cha_belge_tarih), 0) AS tarih,
               -1 * CHH.cha_aratoplam AS ara_toplam,
               -1 * (CHH.cha_vergi1+CHH.cha_vergi2+CHH.cha_vergi3+CHH.cha_vergi4+CHH.cha_vergi5+
                     CHH.cha_vergi6+CHH.cha_vergi7+CHH.cha_vergi8+CHH.cha_vergi9+CHH.cha_vergi10) AS kdv_toplami,
               -1 * (CHH.cha_ft_iskonto1+CHH.cha_ft_iskonto2+CHH.cha_ft_iskonto3+
                     CHH.cha_ft_iskonto4+CHH.cha_ft_iskonto5+CHH.cha_ft_iskonto6) AS iskonto_toplami,
               -1 * CHH.cha_meblag AS satis_toplami
        FROM " + Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + @".dbo.CARI_HESAP_HAREKETLERI CHH WITH (NOLOCK)
        INNER JOIN " + Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + @".dbo.STOK_HAREKETLERI SH WITH (NOLOCK) 
            ON " + joinNoClause + @"
        LEFT JOIN " + Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + @".dbo.DEPOLAR D WITH (NOLOCK) 
            ON D.dep_no = SH.sth_giris_depo_no
        WHERE SH.sth_iptal = 0
          AND SH.sth_pos_satis = 1
          AND SH.sth_tip = 0
          AND SH.sth_normal_iade = 1
          AND CHH.cha_belge_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
          " + whereDepoNumarasiIade + @"
    )
) AS GST
GROUP BY GST.depo_adi, GST.tarih
ORDER BY GST.depo_adi, GST.tarih";

            return sorgu;
        }

        /// <summary>
        /// Returns -1 when nothing is selected, otherwise the selected ListItem's Value as an int.
        /// The sentinel item also yields -1.
        /// </summary>
        private int GetSelectedDepoNumarasi()
        {
            if (cmbDepo.SelectedItem == null)
                return -1; // Tüm depolar

            Classes.ListItem selectedItem = cmbDepo.SelectedItem as Classes.ListItem;
            return Convert.ToInt32(selectedItem.Value);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs entirely on the UI thread: the query, the fill and the grid formatting all happen
        /// inside this handler.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // Stops when no depot item is selected, for example when DepolariYukle failed before
            // adding any items.
            if (cmbDepo.SelectedIndex < 0)
            {
                MessageBox.Show("Depo seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The order check is skipped when all dates are used, because the pickers are not read
            // in that case.
            if (!chbTumTarihler.Checked && dtpBaslangicTarihi.Value > dtpBitisTarihi.Value)
            {
                MessageBox.Show("Başlangıç tarihi bitiş tarihinden büyük olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                lblLoading.Visible = true;
                lblLoading.BringToFront();
                dgvRapor.Visible = false;
                // Lets the loading label paint before the blocking query starts; otherwise it
                // would not appear until the handler returns.
                Application.DoEvents(); // UI güncellemesi için

                DateTime tarih1, tarih2;
                if (chbTumTarihler.Checked)
                {
                    tarih1 = new DateTime(2000, 1, 1); // Geçmişe doğru çok eski bir tarih
                }
                else
                {
                    tarih1 = dtpBaslangicTarihi.Value.Date;
                }
                // The end bound is the last datetime tick before the next midnight (.999 would round
                // up to midnight), so BETWEEN takes in rows timed later on the chosen last day. For example,
                // day D becomes D 23:59:59.997. With "Tüm Tarihler" checked, the last day is the server's today.
                tarih2 = chbTumTarihler.Checked ? Classes.SqlHelper.GetServerToday(true).Date.AddDays(1).AddMilliseconds(-3) : dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3);

                string sorgu = GunlukSatisSorgusuOlustur();

                SqlCommand komut = new SqlCommand(sorgu, (SqlConnection)SqlHelper.SyncConn.Connection);
                // Dates are sent as DateTime parameters rather than written into the SQL text.
                komut.Parameters.AddWithValue("@BaslangicTarihi", tarih1);
                komut.Parameters.AddWithValue("@BitisTarihi", tarih2);
                
                // Depo parametresi sadece belirli bir depo seçiliyse eklenir
                if (GetSelectedDepoNumarasi() != -1)
                {
                    komut.Parameters.AddWithValue("@DepoNumarasi", GetSelectedDepoNumarasi());
                }

                DataTable dtRapor = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(komut);
                adapter.Fill(dtRapor);

                // Toplam satırı ekle (tüm depolar için)
                if (dtRapor.Rows.Count > 0)
                {
                    // The grand-total row is built after Fill, and its sums are computed before it
                    // is added, so it does not count itself. Tarih is left null. It is added last,
                    // which the highlight step below relies on.
                    DataRow toplamSatiri = dtRapor.NewRow();
                    toplamSatiri["DepoAdi"] = "GENEL TOPLAM";
                    toplamSatiri["Tarih"] = DBNull.Value;
                    
                    // Toplam değerleri hesapla
                    toplamSatiri["AraToplam"] = dtRapor.Compute("SUM(AraToplam)", string.Empty);
                    toplamSatiri["KDVToplami"] = dtRapor.Compute("SUM(KDVToplami)", string.Empty);
                    toplamSatiri["IskontoToplami"] = dtRapor.Compute("SUM(IskontoToplami)", string.Empty);
                    toplamSatiri["SatisToplami"] = dtRapor.Compute("SUM(SatisToplami)", string.Empty);
                    
                    dtRapor.Rows.Add(toplamSatiri);
                }

                // DataGridView'a bağla
                dgvRapor.DataSource = dtRapor;

                // Kolon ayarları
                foreach (DataGridViewColumn column in dgvRapor.Columns)
                {
                    if (column.Name == "DepoAdi")
                    {
                        column.HeaderText = "Depo Adı";
                        column.Width = 150;
                    }
                    else if (column.Name == "Tarih")
                    {
                        column.HeaderText = "Tarih";
                        // Only the date part is shown.
                        column.DefaultCellStyle.Format = "dd.MM.yyyy";
                        column.Width = 100;
                    }
                    else if (column.Name == "AraToplam")
                    {
                        column.HeaderText = "Ara Toplam";
                        // Shows a thousands separator and two decimals, with separator characters
                        // taken from the current culture; for example, 1234567.5 shows as
                        // 1,234,567.50 under an English culture.
                        column.DefaultCellStyle.Format = "#,##0.00";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (column.Name == "KDVToplami")
                    {
                        column.HeaderText = "KDV Toplamı";
                        column.DefaultCellStyle.Format = "#,##0.00";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (column.Name == "IskontoToplami")
                    {
                        column.HeaderText = "İskonto Toplamı";
                        column.DefaultCellStyle.Format = "#,##0.00";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (column.Name == "SatisToplami")
                    {
                        column.HeaderText = "Satış Toplamı";
                        column.DefaultCellStyle.Format = "#,##0.00";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }

                // Son satırı (genel toplam) vurgula
                if (dgvRapor.Rows.Count > 0)
                {
                    // The grand-total row is the last grid row because it was appended last and
                    // AllowUserToAddRows is false, so no new-row placeholder follows it. An empty
                    // result has no total row, so its last row would simply be a data row.
                    DataGridViewRow lastRow = dgvRapor.Rows[dgvRapor.Rows.Count - 1];
                    lastRow.DefaultCellStyle.BackColor = Color.LightYellow;
                    lastRow.DefaultCellStyle.Font = new Font(dgvRapor.Font, FontStyle.Bold);
                }

                dgvRapor.AutoResizeColumns();

                lblLoading.Visible = false;
                dgvRapor.Visible = true;
            }
            catch (Exception ex)
            {
                // Brings the grid back so the form is not left showing the loading label after a
                // failure.
                lblLoading.Visible = false;
                dgvRapor.Visible = true;
                MessageBox.Show("Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", string.Format("HATA : {0}", ex.Message));
            }
        }

        /// <summary>
        /// Exports the grid as it stands, including the grand-total row, to the chosen .xls file
        /// through DataGridViewExtensions.ExportDataGridViewToExcel. The suggested file name
        /// carries the local time as yyyyMMdd_HHmmss. Errors here are shown but, unlike in the
        /// other handlers, not written to the log.
        /// </summary>
        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            // The grid has no rows before the first report, and also when a report returns
            // nothing, since the total row is only added to non-empty results.
            if (dgvRapor.Rows.Count == 0)
            {
                MessageBox.Show("Dışa aktarılacak veri bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Dosyası (*.xls)|*.xls";
            saveFileDialog.Title = "Excel'e Aktar";
            saveFileDialog.FileName = "GunlukPosSatisToplamlari_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xls";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataGridViewExtensions.ExportDataGridViewToExcel(dgvRapor, saveFileDialog.FileName);
                    MessageBox.Show("Excel dosyası başarıyla oluşturuldu.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Excel dosyası oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void chbTumTarihler_CheckedChanged(object sender, EventArgs e)
        {
            // Tüm tarihler seçildiğinde tarih seçicileri devre dışı bırak
            dtpBaslangicTarihi.Enabled = !chbTumTarihler.Checked;
            // btnRaporla reads the checkbox itself, so this only changes what the user can edit.
            dtpBitisTarihi.Enabled = !chbTumTarihler.Checked;
        }

        private void FrmGunlukPosSatisToplamlari_Load(object sender, EventArgs e)
        {
        }

        private void FrmGunlukPosSatisToplamlari_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form dispose itself and its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the top panel with the date pickers, checkbox, depot combo and right-anchored
        /// buttons. It places the grid and the loading label so both fill the space below the
        /// panel, and btnRaporla switches between them through Visible. It also wires the click,
        /// checkbox, Load and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.chbTumTarihler = new CheckBox();
            this.lblDepo = new Label();
            this.cmbDepo = new ComboBox();
            this.lblBitisTarihi = new Label();
            this.dtpBitisTarihi = new DateTimePicker();
            this.lblBaslangicTarihi = new Label();
            this.dtpBaslangicTarihi = new DateTimePicker();
            this.btnRaporla = new Button();
            this.btnExcelExport = new Button();
            this.btnKapat = new Button();
            this.dgvRapor = new DataGridView();
            this.lblLoading = new Label();
            this.panelTop.SuspendLayout();
            ((ISupportInitialize)this.dgvRapor).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = Color.WhiteSmoke;
            this.panelTop.Controls.Add(this.chbTumTarihler);
            this.panelTop.Controls.Add(this.lblDepo);
            this.panelTop.Controls.Add(this.cmbDepo);
            this.panelTop.Controls.Add(this.lblBitisTarihi);
            this.panelTop.Controls.Add(this.dtpBitisTarihi);
            this.panelTop.Controls.Add(this.lblBaslangicTarihi);
            this.panelTop.Controls.Add(this.dtpBaslangicTarihi);
            this.panelTop.Controls.Add(this.btnRaporla);
            this.panelTop.Controls.Add(this.btnExcelExport);
            this.panelTop.Controls.Add(this.btnKapat);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(1200, 50);
            this.panelTop.TabIndex = 0;
            // 
            // chbTumTarihler
            // 
            this.chbTumTarihler.AutoSize = true;
            this.chbTumTarihler.Location = new Point(403, 15);
            this.chbTumTarihler.Name = "chbTumTarihler";
            this.chbTumTarihler.Size = new Size(85, 17);
            this.chbTumTarihler.TabIndex = 10;
            this.chbTumTarihler.Text = "Tüm Tarihler";
            this.chbTumTarihler.UseVisualStyleBackColor = true;
            this.chbTumTarihler.CheckedChanged += new EventHandler(this.chbTumTarihler_CheckedChanged);
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Location = new Point(505, 16);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new Size(36, 13);
            this.lblDepo.TabIndex = 8;
            this.lblDepo.Text = "Depo:";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new Point(544, 13);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new Size(220, 21);
            this.cmbDepo.TabIndex = 9;
            // 
            // lblBitisTarihi
            // 
            this.lblBitisTarihi.AutoSize = true;
            this.lblBitisTarihi.Location = new Point(214, 16);
            this.lblBitisTarihi.Name = "lblBitisTarihi";
            this.lblBitisTarihi.Size = new Size(41, 13);
            this.lblBitisTarihi.TabIndex = 6;
            this.lblBitisTarihi.Text = "Tarih2:";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new Point(257, 13);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new Size(130, 21);
            this.dtpBitisTarihi.TabIndex = 7;
            // 
            // lblBaslangicTarihi
            // 
            this.lblBaslangicTarihi.AutoSize = true;
            this.lblBaslangicTarihi.Location = new Point(12, 16);
            this.lblBaslangicTarihi.Name = "lblBaslangicTarihi";
            this.lblBaslangicTarihi.Size = new Size(41, 13);
            this.lblBaslangicTarihi.TabIndex = 4;
            this.lblBaslangicTarihi.Text = "Tarih1:";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new Point(59, 13);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new Size(130, 21);
            this.dtpBaslangicTarihi.TabIndex = 5;
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRaporla.BackColor = Color.RoyalBlue;
            this.btnRaporla.FlatStyle = FlatStyle.Flat;
            this.btnRaporla.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnRaporla.ForeColor = Color.White;
            this.btnRaporla.Location = new Point(807, 10);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new Size(125, 29);
            this.btnRaporla.TabIndex = 1;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExcelExport.BackColor = Color.ForestGreen;
            this.btnExcelExport.FlatStyle = FlatStyle.Flat;
            this.btnExcelExport.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnExcelExport.ForeColor = Color.White;
            this.btnExcelExport.Location = new Point(938, 10);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new Size(125, 29);
            this.btnExcelExport.TabIndex = 2;
            this.btnExcelExport.Text = "Excel'e Aktar";
            this.btnExcelExport.UseVisualStyleBackColor = false;
            this.btnExcelExport.Click += new EventHandler(this.btnExcelExport_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKapat.BackColor = Color.Crimson;
            this.btnKapat.FlatStyle = FlatStyle.Flat;
            this.btnKapat.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnKapat.ForeColor = Color.White;
            this.btnKapat.Location = new Point(1069, 10);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(125, 29);
            this.btnKapat.TabIndex = 3;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            // 
            // dgvRapor
            // 
            this.dgvRapor.AllowUserToAddRows = false;
            this.dgvRapor.AllowUserToDeleteRows = false;
            this.dgvRapor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvRapor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRapor.Dock = DockStyle.Fill;
            this.dgvRapor.Location = new Point(0, 50);
            this.dgvRapor.Name = "dgvRapor";
            this.dgvRapor.ReadOnly = true;
            this.dgvRapor.Size = new Size(1200, 550);
            this.dgvRapor.TabIndex = 1;
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = SystemColors.Control;
            this.lblLoading.Dock = DockStyle.Fill;
            this.lblLoading.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            this.lblLoading.Location = new Point(0, 50);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new Size(1200, 550);
            this.lblLoading.TabIndex = 2;
            this.lblLoading.Text = "Rapor hazırlanıyor, lütfen bekleyiniz...";
            this.lblLoading.TextAlign = ContentAlignment.MiddleCenter;
            this.lblLoading.Visible = false;
            // 
            // FrmGunlukPosSatisToplamlari
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1200, 600);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.dgvRapor);
            this.Controls.Add(this.panelTop);
            this.Font = new Font("Tahoma", 8.25F);
            this.Name = "FrmGunlukPosSatisToplamlari";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Günlük POS Satış Toplamları";
            this.FormClosing += new FormClosingEventHandler(this.FrmGunlukPosSatisToplamlari_FormClosing);
            this.Load += new EventHandler(this.FrmGunlukPosSatisToplamlari_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((ISupportInitialize)this.dgvRapor).EndInit();
            this.ResumeLayout(false);
        }
    }

}
