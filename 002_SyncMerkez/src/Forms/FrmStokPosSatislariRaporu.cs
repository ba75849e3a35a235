/*
 * Shows POS sales and returns per stock card as one net row each, for a date range, optionally
 * narrowed to one warehouse and to stock cards matched by code, barcode or name. The constructor
 * fills the warehouse list and sets both dates to the server's today. The report button checks the
 * filters, gets SQL text from PosSatisSorgusuOlustur, and binds exactly the parameters whose
 * fragments that text contains. It then fills a DataTable, appends a bold grand-total row and
 * shows it in the grid. The checkboxes switch the search and date inputs off, and the Excel button
 * hands the grid to DataGridViewExtensions.ExportDataGridViewToExcel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public class FrmStokPosSatislariRaporu : Form
    {
        private Panel panelTop;
        private Label lblBaslangicTarihi;
        private DateTimePicker dtpBaslangicTarihi;
        private Label lblBitisTarihi;
        private DateTimePicker dtpBitisTarihi;
        private Label lblDepo;
        private ComboBox cmbDepo;
        private CheckBox chbTumTarihler;
        private CheckBox chbTumStokKartlari;
        private Label lblAramaMetni;
        private TextBox txtAramaMetni;
        private Label lblAramaCinsi;
        private ComboBox cmbAramaCinsi;
        private Label lblAramaSekli;
        private ComboBox cmbAramaSekli;
        private Button btnRaporla;
        private Button btnExcelExport;
        private Button btnKapat;
        private DataGridView dgvRapor;
        private Label lblLoading;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first, because each later call reads or sets controls it
        /// creates. Index 0 selects "Stok Kodu" and "İle Başlayan" as the default search field and
        /// mode.
        /// </summary>
        public FrmStokPosSatislariRaporu()
        {
            InitializeComponent();
            DepolariYukle();
            cmbAramaCinsi.SelectedIndex = 0;
            cmbAramaSekli.SelectedIndex = 0;
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        /// <summary>
        /// Puts the "TÜM DEPOLAR" entry with value -1 first, then one ListItem per row of
        /// SqlHelper.DepolariAl, showing Aciklama and holding DepoNo. The value -1 is what
        /// PosSatisSorgusuOlustur and btnRaporla_Click treat as "no warehouse filter". If
        /// DepolariAl throws, the error is shown and logged before Items.Clear runs. During
        /// construction the list then stays empty, and btnRaporla_Click stops with "Depo
        /// seçilmelidir".
        /// </summary>
        private void DepolariYukle()
        {
            try
            {
                DataTable dt = SqlHelper.DepolariAl();
                cmbDepo.Items.Clear();
                cmbDepo.Items.Add(new ListItem("TÜM DEPOLAR", -1));

                foreach (DataRow row in dt.Rows)
                {
                    cmbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
                }

                // The sentinel was just added, so this test always passes and "all warehouses" is
                // selected.
                if (cmbDepo.Items.Count > 0)
                    cmbDepo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Depolar yüklenirken hata oluştu.\nHata: " + ex.Message,
                    "Hata",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                CommonHelper.WriteLog("DepolariYukle()",
                    string.Format("HATA : {0}", ex.Message));
            }
        }

        /// <summary>
        /// Builds the report SQL as text. The database prefix is joined from Ayarlar as name + "_"
        /// + code, so values A and B give "A_B.dbo.STOKLAR". Search text, dates and warehouse
        /// appear only as @-parameters, which btnRaporla_Click must bind.
        /// </summary>
        private string PosSatisSorgusuOlustur()
        {
            int depoNo = GetSelectedDepoNumarasi();
            // A sale is matched on the warehouse it leaves and a return on the warehouse it
            // enters. That is why the two branches get different fragments that share the one
            // @DepoNumarasi.
            string depoFiltresi = depoNo == -1 ? "" : "AND SH.sth_cikis_depo_no = @DepoNumarasi";
            string girisDepoFiltresi = depoNo == -1 ? "" : "AND SH.sth_giris_depo_no = @DepoNumarasi";

            string aramaFiltresi = "";
            // This test must stay identical to the one in btnRaporla_Click that binds @AramaMetni.
            // Otherwise the SQL names a parameter that is never supplied.
            if (!chbTumStokKartlari.Checked && !string.IsNullOrEmpty(txtAramaMetni.Text.Trim()))
            {
                switch (cmbAramaCinsi.SelectedIndex)
                {
                    case 0: // Stok Kodu
                        aramaFiltresi = GetAramaKriteri("S.sto_kod");
                        break;
                    case 1: // Barkod
                        // A stock card matches if any of its barcode rows matches. The "AND "
                        // prefix from GetAramaKriteri is stripped so the condition fits after the
                        // "AND" already written inside EXISTS. For example, "İçeren" yields
                        // "B.bar_kodu LIKE '%' + @AramaMetni + '%'".
                        aramaFiltresi = "AND EXISTS (SELECT 1 FROM " + Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu +
                                       ".dbo.BARKOD_TANIMLARI B WITH (NOLOCK) " +
                                       "WHERE B.bar_stokkodu = S.sto_kod AND " + GetAramaKriteri("B.bar_kodu").Replace("AND ", "") + ")";
                        break;
                    case 2: // Stok İsmi
                        aramaFiltresi = GetAramaKriteri("S.sto_isim");
                        break;
                }
            }

            // Each branch sums its movements per stock. The returns branch negates every sum,
            // UNION ALL keeps both rows, and the outer GROUP BY nets them. For example, 10 sold
            // for 100 and 2 returned for 20 give Miktar 8 and KDVsizTutar 80. KDVliTutar is net
            // amount plus tax, and the discount total adds six discount columns. BETWEEN includes
            // both ends.
            string sorgu = @"
SELECT PS.stok_kodu AS StokKodu,
       PS.stok_ismi AS StokIsmi,
       SUM(PS.miktar) AS Miktar,
       SUM(PS.kdvsiz_tutar) AS KDVsizTutar,
       SUM(PS.iskonto_toplami) AS IskontoToplami,
       SUM(PS.kdv_toplami) AS KDVToplami,
       SUM(PS.kdvsiz_tutar + PS.kdv_toplami) AS KDVliTutar
FROM (
    -- Satışlar
    (
        SELECT SH.sth_stok_kod AS stok_kodu,
               S.sto_isim AS stok_ismi,
               SUM(SH.sth_miktar) AS miktar,
               SUM(SH.sth_tutar) AS kdvsiz_tutar,
               SUM(SH.sth_iskonto1+SH.sth_iskonto2+SH.sth_iskonto3+SH.sth_iskonto4+SH.sth_iskonto5+SH.sth_iskonto6) AS iskonto_toplami,
               SUM(SH.sth_vergi) AS kdv_toplami
        FROM " + Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + @".dbo.STOK_HAREKETLERI SH WITH (NOLOCK)
        INNER JOIN " + Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + @".dbo.STOKLAR S WITH (NOLOCK) ON SH.sth_stok_kod = S.sto_kod
        WHERE SH.sth_iptal = 0 
          AND SH.sth_pos_satis = 1 
          AND SH.sth_tip = 1
          AND SH.sth_normal_iade = 0
          AND SH.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
          " + depoFiltresi + @"
          " + aramaFiltresi + @"
        GROUP BY SH.sth_stok_kod, S.sto_isim
    )
    UNION ALL
    -- İadeler
    (
        SELECT SH.sth_stok_kod AS stok_kodu,
               S.sto_isim AS stok_ismi,
               -1 * SUM(SH.sth_miktar) AS miktar,
               -1 * SUM(SH.sth_tutar) AS kdvsiz_tutar,
               -1 * SUM(SH.sth_iskonto1+SH.sth_iskonto2+SH.sth_iskonto3+SH.sth_iskonto4+SH.sth_iskonto5+SH.sth_iskonto6) AS iskonto_toplami,
               -1 * SUM(SH.sth_vergi) AS kdv_toplami
        FROM " + Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + @".dbo.STOK_HAREKETLERI SH WITH (NOLOCK)
        INNER JOIN " + Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + @".dbo.STOKLAR S WITH (NOLOCK) ON SH.sth_stok_kod = S.sto_kod
        WHERE SH.sth_iptal = 0 
          AND SH.sth_pos_satis = 1 
          AND SH.sth_tip = 0
          AND SH.sth_normal_iade = 1
          AND SH.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
          " + girisDepoFiltresi + @"
          " + aramaFiltresi + @"
        GROUP BY SH.sth_stok_kod, S.sto_isim
    )
) AS PS
GROUP BY PS.stok_kodu, PS.stok_ismi";

            return sorgu;
        }

        private string GetAramaKriteri(string alanAdi)
        {
            string aramaMetni = txtAramaMetni.Text.Trim();
            switch (cmbAramaSekli.SelectedIndex)
            {
                case 0: // İle Başlayan
                    return "AND " + alanAdi + " LIKE @AramaMetni + '%'";
                case 1: // İçeren
                    return "AND " + alanAdi + " LIKE '%' + @AramaMetni + '%'";
                case 2: // İle Biten
                    return "AND " + alanAdi + " LIKE '%' + @AramaMetni";
                case 3: // Eşit
                    return "AND " + alanAdi + " = @AramaMetni";
                default:
                    return "";
            }
        }

        /// <summary>
        /// No selection and the "TÜM DEPOLAR" entry both return -1, so both mean no warehouse
        /// filter.
        /// </summary>
        private int GetSelectedDepoNumarasi()
        {
            if (cmbDepo.SelectedItem == null)
                return -1;

            ListItem selectedItem = (ListItem)cmbDepo.SelectedItem;
            return Convert.ToInt32(selectedItem.Value);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            if (cmbDepo.SelectedIndex < 0)
            {
                MessageBox.Show("Depo seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // This compares full DateTime values, time of day included. The "Tüm Tarihler" box
            // skips the check because the pickers are ignored then.
            if (!chbTumTarihler.Checked && dtpBaslangicTarihi.Value > dtpBitisTarihi.Value)
            {
                MessageBox.Show("Başlangıç tarihi bitiş tarihinden büyük olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Ensures that with the box unchecked there is text to search. The query builder and
            // parameter binding then both take the filter path together.
            if (!chbTumStokKartlari.Checked && string.IsNullOrEmpty(txtAramaMetni.Text.Trim()))
            {
                MessageBox.Show("Arama metni giriniz veya 'Tüm Stok Kartları' seçeneğini işaretleyiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                lblLoading.Visible = true;
                lblLoading.BringToFront();
                dgvRapor.Visible = false;
                // Lets the loading label paint before the synchronous Fill below blocks the UI
                // thread.
                Application.DoEvents();

                // With "Tüm Tarihler" checked, the range is fixed to start on 1 January 2000.
                DateTime baslangicTarihi = chbTumTarihler.Checked ? new DateTime(2000, 1, 1) : dtpBaslangicTarihi.Value.Date;
                // The end bound is the last moment of the chosen day, for example the 15th becomes
                // 15th 23:59:59.997. An AddWithValue DateTime is sent as SQL datetime, which
                // stores 1/300-second steps. Subtracting 1 ms would round up to the next midnight
                // and pull in that day's rows.
                DateTime bitisTarihi = chbTumTarihler.Checked ? SqlHelper.GetServerToday(true).Date.AddDays(1).AddMilliseconds(-3) : dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3);

                string sorgu = PosSatisSorgusuOlustur();

                // SqlDataAdapter.Fill opens a closed connection and closes it again, and leaves an
                // already open connection open.
                SqlCommand command = new SqlCommand(sorgu, (SqlConnection)SqlHelper.SyncConn.Connection);
                command.Parameters.AddWithValue("@BaslangicTarihi", baslangicTarihi);
                command.Parameters.AddWithValue("@BitisTarihi", bitisTarihi);

                // Warehouse and search parameters are added only when the query text holds their
                // fragments, following the same conditions as PosSatisSorgusuOlustur.
                if (GetSelectedDepoNumarasi() != -1)
                    command.Parameters.AddWithValue("@DepoNumarasi", GetSelectedDepoNumarasi());

                if (!chbTumStokKartlari.Checked && !string.IsNullOrEmpty(txtAramaMetni.Text.Trim()))
                    command.Parameters.AddWithValue("@AramaMetni", txtAramaMetni.Text.Trim());

                DataTable dataTable = new DataTable();
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                dataAdapter.Fill(dataTable);

                // Compute runs before the total row is added, so the grand total does not count
                // itself. An empty result gets no total row.
                if (dataTable.Rows.Count > 0)
                {
                    // Genel Toplam satırı ekle
                    DataRow toplamRow = dataTable.NewRow();
                    // StokKodu holds the stock code text, so the label fits that column. StokIsmi
                    // is left blank.
                    toplamRow["StokKodu"] = "GENEL TOPLAM";
                    toplamRow["StokIsmi"] = "";
                    toplamRow["Miktar"] = dataTable.Compute("SUM(Miktar)", string.Empty);
                    toplamRow["KDVsizTutar"] = dataTable.Compute("SUM(KDVsizTutar)", string.Empty);
                    toplamRow["IskontoToplami"] = dataTable.Compute("SUM(IskontoToplami)", string.Empty);
                    toplamRow["KDVToplami"] = dataTable.Compute("SUM(KDVToplami)", string.Empty);
                    toplamRow["KDVliTutar"] = dataTable.Compute("SUM(KDVliTutar)", string.Empty);
                    dataTable.Rows.Add(toplamRow);
                }

                dgvRapor.DataSource = dataTable;

                // Grid columns are generated from the DataTable, so their names are the SQL
                // aliases. Renaming an alias silently drops its header and format here. "#,##0.#"
                // shows 1234.56 as 1,234.6 under a culture with comma grouping.
                foreach (DataGridViewColumn col in dgvRapor.Columns)
                {
                    if (col.Name == "Miktar")
                    {
                        col.HeaderText = "Miktar";
                        col.DefaultCellStyle.Format = "#,##0.#";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (col.Name == "KDVsizTutar")
                    {
                        col.HeaderText = "KDV'siz Tutar";
                        col.DefaultCellStyle.Format = "#,##0.00";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (col.Name == "IskontoToplami")
                    {
                        col.HeaderText = "İskonto Toplamı";
                        col.DefaultCellStyle.Format = "#,##0.00";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (col.Name == "KDVToplami")
                    {
                        col.HeaderText = "KDV Toplamı";
                        col.DefaultCellStyle.Format = "#,##0.00";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (col.Name == "KDVliTutar")
                    {
                        col.HeaderText = "KDV'li Tutar";
                        col.DefaultCellStyle.Format = "#,##0.00";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (col.Name == "StokKodu")
                    {
                        col.HeaderText = "Stok Kodu";
                    }
                    else if (col.Name == "StokIsmi")
                    {
                        col.HeaderText = "Stok İsmi";
                    }
                }

                // The total row was added last and the grid allows no new-row placeholder, so the
                // last row is the total. With no data the grid is empty and this is skipped.
                if (dgvRapor.Rows.Count > 0)
                {
                    DataGridViewRow toplamSatiri = dgvRapor.Rows[dgvRapor.Rows.Count - 1];
                    toplamSatiri.DefaultCellStyle.BackColor = Color.LightYellow;
                    toplamSatiri.DefaultCellStyle.Font = new Font(dgvRapor.Font, FontStyle.Bold);
                }

                dgvRapor.AutoResizeColumns();

                lblLoading.Visible = false;
                dgvRapor.Visible = true;
            }
            catch (Exception ex)
            {
                // Restores visibility so a failed query does not leave the grid hidden behind the
                // loading label.
                lblLoading.Visible = false;
                dgvRapor.Visible = true;
                MessageBox.Show(
                    "Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message,
                    "Hata",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                CommonHelper.WriteLog("btnRaporla_Click()",
                    string.Format("HATA : {0}", ex.Message));
            }
        }

        /// <summary>
        /// Checks the grid, not the last DataTable, so an empty result stops here. The default file
        /// name uses the local clock. Unlike the other handlers, export errors are shown but not
        /// logged.
        /// </summary>
        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            if (dgvRapor.Rows.Count == 0)
            {
                MessageBox.Show("Dışa aktarılacak veri bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Excel Dosyası (*.xls)|*.xls";
            saveDialog.Title = "Excel'e Aktar";
            saveDialog.FileName = "StokPosSatislari_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xls";

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataGridViewExtensions.ExportDataGridViewToExcel(dgvRapor, saveDialog.FileName);
                    MessageBox.Show("Excel dosyası başarıyla oluşturuldu.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Excel dosyası oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Checking the box disables and clears the search inputs. Unchecking re-enables them, and
        /// btnRaporla_Click then requires text.
        /// </summary>
        private void chbTumStokKartlari_CheckedChanged(object sender, EventArgs e)
        {
            txtAramaMetni.Enabled = !chbTumStokKartlari.Checked;
            cmbAramaCinsi.Enabled = !chbTumStokKartlari.Checked;
            cmbAramaSekli.Enabled = !chbTumStokKartlari.Checked;
            if (chbTumStokKartlari.Checked)
                txtAramaMetni.Clear();
        }

        /// <summary>
        /// Disabled pickers are ignored by btnRaporla_Click while the box is checked.
        /// </summary>
        private void chbTumTarihler_CheckedChanged(object sender, EventArgs e)
        {
            dtpBaslangicTarihi.Enabled = !chbTumTarihler.Checked;
            dtpBitisTarihi.Enabled = !chbTumTarihler.Checked;
        }

        private void FrmStokPosSatislariRaporu_Load(object sender, EventArgs e)
        {

        }

        private void FrmStokPosSatislariRaporu_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer container when one exists, then lets Form dispose its controls.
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
        /// The combo item order fixes the indices that the switches in PosSatisSorgusuOlustur and
        /// GetAramaKriteri test. Reordering the items changes which filter is built. panelTop is
        /// added last and docks first, taking the top 90 pixels. dgvRapor and lblLoading then both
        /// fill the rest and overlap, and lblLoading stays hidden until a report runs and
        /// BringToFront raises it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.lblAramaSekli = new Label();
            this.cmbAramaSekli = new ComboBox();
            this.lblAramaCinsi = new Label();
            this.cmbAramaCinsi = new ComboBox();
            this.lblAramaMetni = new Label();
            this.txtAramaMetni = new TextBox();
            this.chbTumStokKartlari = new CheckBox();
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
            this.panelTop.Controls.Add(this.lblAramaSekli);
            this.panelTop.Controls.Add(this.cmbAramaSekli);
            this.panelTop.Controls.Add(this.lblAramaCinsi);
            this.panelTop.Controls.Add(this.cmbAramaCinsi);
            this.panelTop.Controls.Add(this.lblAramaMetni);
            this.panelTop.Controls.Add(this.txtAramaMetni);
            this.panelTop.Controls.Add(this.chbTumStokKartlari);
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
            this.panelTop.Size = new Size(1200, 90);
            this.panelTop.TabIndex = 0;
            // 
            // lblAramaSekli
            // 
            this.lblAramaSekli.AutoSize = true;
            this.lblAramaSekli.Location = new Point(585, 49);
            this.lblAramaSekli.Name = "lblAramaSekli";
            this.lblAramaSekli.Size = new Size(71, 13);
            this.lblAramaSekli.TabIndex = 16;
            this.lblAramaSekli.Text = "Arama Şekli:";
            // 
            // cmbAramaSekli
            // 
            this.cmbAramaSekli.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAramaSekli.FormattingEnabled = true;
            this.cmbAramaSekli.Items.AddRange(new object[] {
                "İle Başlayan",
                "İçeren",
                "İle Biten",
                "Eşit"});
            this.cmbAramaSekli.Location = new Point(665, 46);
            this.cmbAramaSekli.Name = "cmbAramaSekli";
            this.cmbAramaSekli.Size = new Size(150, 21);
            this.cmbAramaSekli.TabIndex = 17;
            // 
            // lblAramaCinsi
            // 
            this.lblAramaCinsi.AutoSize = true;
            this.lblAramaCinsi.Location = new Point(389, 49);
            this.lblAramaCinsi.Name = "lblAramaCinsi";
            this.lblAramaCinsi.Size = new Size(70, 13);
            this.lblAramaCinsi.TabIndex = 14;
            this.lblAramaCinsi.Text = "Arama Cinsi:";
            // 
            // cmbAramaCinsi
            // 
            this.cmbAramaCinsi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAramaCinsi.FormattingEnabled = true;
            this.cmbAramaCinsi.Items.AddRange(new object[] {
                "Stok Kodu",
                "Barkod",
                "Stok İsmi"});
            this.cmbAramaCinsi.Location = new Point(465, 46);
            this.cmbAramaCinsi.Name = "cmbAramaCinsi";
            this.cmbAramaCinsi.Size = new Size(110, 21);
            this.cmbAramaCinsi.TabIndex = 15;
            // 
            // lblAramaMetni
            // 
            this.lblAramaMetni.AutoSize = true;
            this.lblAramaMetni.Location = new Point(12, 49);
            this.lblAramaMetni.Name = "lblAramaMetni";
            this.lblAramaMetni.Size = new Size(73, 13);
            this.lblAramaMetni.TabIndex = 12;
            this.lblAramaMetni.Text = "Arama Metni:";
            // 
            // txtAramaMetni
            // 
            this.txtAramaMetni.Location = new Point(100, 46);
            this.txtAramaMetni.Name = "txtAramaMetni";
            this.txtAramaMetni.Size = new Size(280, 21);
            this.txtAramaMetni.TabIndex = 13;
            // 
            // chbTumStokKartlari
            // 
            this.chbTumStokKartlari.AutoSize = true;
            this.chbTumStokKartlari.Location = new Point(100, 73);
            this.chbTumStokKartlari.Name = "chbTumStokKartlari";
            this.chbTumStokKartlari.Size = new Size(115, 17);
            this.chbTumStokKartlari.TabIndex = 11;
            this.chbTumStokKartlari.Text = "Tüm Stok Kartları";
            this.chbTumStokKartlari.UseVisualStyleBackColor = true;
            this.chbTumStokKartlari.CheckedChanged += new EventHandler(this.chbTumStokKartlari_CheckedChanged);
            // 
            // chbTumTarihler
            // 
            this.chbTumTarihler.AutoSize = true;
            this.chbTumTarihler.Location = new Point(515, 16);
            this.chbTumTarihler.Name = "chbTumTarihler";
            this.chbTumTarihler.Size = new Size(89, 17);
            this.chbTumTarihler.TabIndex = 10;
            this.chbTumTarihler.Text = "Tüm Tarihler";
            this.chbTumTarihler.UseVisualStyleBackColor = true;
            this.chbTumTarihler.CheckedChanged += new EventHandler(this.chbTumTarihler_CheckedChanged);
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Location = new Point(617, 16);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new Size(36, 13);
            this.lblDepo.TabIndex = 8;
            this.lblDepo.Text = "Depo:";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new Point(665, 13);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new Size(250, 21);
            this.cmbDepo.TabIndex = 9;
            // 
            // lblBitisTarihi
            // 
            this.lblBitisTarihi.AutoSize = true;
            this.lblBitisTarihi.Location = new Point(295, 16);
            this.lblBitisTarihi.Name = "lblBitisTarihi";
            this.lblBitisTarihi.Size = new Size(66, 13);
            this.lblBitisTarihi.TabIndex = 6;
            this.lblBitisTarihi.Text = "Bitiş Tarihi:";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new Point(370, 13);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new Size(130, 21);
            this.dtpBitisTarihi.TabIndex = 7;
            // 
            // lblBaslangicTarihi
            // 
            this.lblBaslangicTarihi.AutoSize = true;
            this.lblBaslangicTarihi.Location = new Point(12, 16);
            this.lblBaslangicTarihi.Name = "lblBaslangicTarihi";
            this.lblBaslangicTarihi.Size = new Size(88, 13);
            this.lblBaslangicTarihi.TabIndex = 4;
            this.lblBaslangicTarihi.Text = "Başlangıç Tarihi:";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new Point(100, 13);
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
            this.dgvRapor.Location = new Point(0, 90);
            this.dgvRapor.Name = "dgvRapor";
            this.dgvRapor.ReadOnly = true;
            this.dgvRapor.Size = new Size(1200, 510);
            this.dgvRapor.TabIndex = 1;
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = SystemColors.Control;
            this.lblLoading.Dock = DockStyle.Fill;
            this.lblLoading.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            this.lblLoading.Location = new Point(0, 90);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new Size(1200, 510);
            this.lblLoading.TabIndex = 2;
            this.lblLoading.Text = "Rapor hazırlanıyor, lütfen bekleyiniz...";
            this.lblLoading.TextAlign = ContentAlignment.MiddleCenter;
            this.lblLoading.Visible = false;
            // 
            // FrmStokPosSatislariRaporu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1200, 600);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.dgvRapor);
            this.Controls.Add(this.panelTop);
            this.Font = new Font("Tahoma", 8.25F);
            this.Name = "FrmStokPosSatislariRaporu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Stok Kartları Bazında POS Satışları Raporu";
            this.Load += new EventHandler(this.FrmStokPosSatislariRaporu_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmStokPosSatislariRaporu_FormClosing);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((ISupportInitialize)this.dgvRapor).EndInit();
            this.ResumeLayout(false);
        }
    }
}
