/*
 * Builds a per-day, per-group report of sales and sales returns from the stock movement tables of
 * a remote database, shows it in a grid, and can export it to Excel. The constructor fills the
 * warehouse list and the group-type list, and every change of group type reloads the group list
 * and the shared label strings through ReyonlariYukle. When Raporla is pressed,
 * GrupSorgusunuOlustur chooses the stock column, lookup table and code/name columns for the
 * current group type and splices them into one SQL text. Dates, warehouse and group choices travel
 * as command parameters. The filled table gets a grand-total row added in memory before it is
 * bound, and then column formats and highlighting are applied.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public class FrmGrupSatislariRaporu : Form
    {
        private Panel panelTop;
        private Button btnRaporla;
        private Button btnKapat;
        private Button btnExcelExport;
        private Label labelControl2;
        private DateTimePicker dtpBaslangicTarihi;
        private DateTimePicker dtpBitisTarihi;
        private Label labelControl3;
        private ComboBox cmbGrupTuru;
        private Label labelControl4;
        private ComboBox cmbDepo;
        private Label labelControl5;
        private ComboBox cmbGrup;
        private Label lblGrup;
        private CheckBox chbVergiDahilRaporlama;
        /// <summary>
        /// The grid and lblLoading are both docked to fill the same area under panelTop, and
        /// btnRaporla_Click toggles their visibility so that only one of them shows at a time.
        /// </summary>
        private DataGridView dgvRapor;
        private Label lblLoading;
        
        /// <summary>
        /// These are set together in ReyonlariYukle for the selected group type. grupTuru also
        /// builds the "all" entry of cmbGrup, so "REYON" gives "TÜM REYONLAR".
        /// </summary>
        private string grupTuru = string.Empty;
        private string grupTuruTumu = string.Empty;
        private string grupTuruTekil = string.Empty;
        private string grupTuruCoklu = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public FrmGrupSatislariRaporu()
        {
            InitializeComponent();

            // Grup türlerini ekle
            cmbGrupTuru.Items.Clear();
            // The order of these entries matters: their indexes are the case numbers in both
            // ReyonlariYukle and GrupSorgusunuOlustur, so inserting or reordering an entry here
            // shifts which table and column every later index selects.
            cmbGrupTuru.Items.AddRange(new object[] { 
                "Reyon", "Sektör", "Kategori", "Ana Grup", "Alt Grup", 
                "Ambalaj", "Marka", "Model", "Üretici", "Ana Sağlayıcı" 
            });
            // ReyonlariYukle switches on this index, so a group type must be selected before the
            // group list is loaded.
            cmbGrupTuru.SelectedIndex = 0;

            DepolariYukle();
            ReyonlariYukle();

            // Tarihleri ayarla
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            // Both pickers start on the same value from the server-day helper, so the default
            // report covers a single day.
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        /// <summary>
        /// Index 0 is a synthetic "all warehouses" entry with value -1. The warehouses from the
        /// database follow it, and each one carries its DepoNo as the value that
        /// GetSelectedDepoNumarasi later converts to int.
        /// </summary>
        private void DepolariYukle()
        {
            DataTable dt = SqlHelper.DepolariAl();
            cmbDepo.Items.Clear();
            cmbDepo.Items.Add(new ListItem("TÜM DEPOLAR", -1));

            foreach (DataRow dr in dt.Rows)
            {
                cmbDepo.Items.Add(new ListItem(dr["Aciklama"].ToString(), dr["DepoNo"]));
            }
            cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the group label, the grupTuru strings and the cmbGrup contents for the current
        /// cmbGrupTuru index. The two leading entries both carry an empty value, so
        /// btnRaporla_Click tells them apart only by SelectedIndex: 0 means no group filter, and 1
        /// filters on an empty group code.
        /// </summary>
        private void ReyonlariYukle()
        {
            DataTable dt = null;

            // Grup türüne göre başlık ve verileri ayarla
            switch (cmbGrupTuru.SelectedIndex)
            {
                case 0: // Reyon
                    dt = SqlHelper.ReyonlariAl();
                    lblGrup.Text = "Reyon:";
                    grupTuru = "REYON";
                    grupTuruTumu = "TÜM REYONLARA";
                    grupTuruTekil = " REYONUNA";
                    grupTuruCoklu = " REYONLARINA";
                    break;
                case 1: // Sektör
                    dt = SqlHelper.SektorleriAl();
                    lblGrup.Text = "Sektör:";
                    grupTuru = "SEKTÖR";
                    grupTuruTumu = "TÜM SEKTÖRLERE";
                    grupTuruTekil = " SEKTÖRÜNE";
                    grupTuruCoklu = " SEKTÖRLERİNE";
                    break;
                case 2: // Kategori
                    dt = SqlHelper.KategorileriAl();
                    lblGrup.Text = "Kategori:";
                    grupTuru = "KATEGORİ";
                    grupTuruTumu = "TÜM KATEGORİLERE";
                    grupTuruTekil = " KATEGORİSİNE";
                    grupTuruCoklu = " KATEGORİLERİNE";
                    break;
                case 3: // Ana Grup
                    dt = SqlHelper.AnaGruplariAl();
                    lblGrup.Text = "Ana Grup:";
                    grupTuru = "ANA GRUP";
                    grupTuruTumu = "TÜM ANA GRUPLARA";
                    grupTuruTekil = " ANA GRUBUNA";
                    grupTuruCoklu = " ANA GRUPLARINA";
                    break;
                case 4: // Alt Grup
                    dt = SqlHelper.AltGruplariAl();
                    lblGrup.Text = "Alt Grup:";
                    grupTuru = "ALT GRUP";
                    grupTuruTumu = "TÜM ALT GRUPLARA";
                    grupTuruTekil = " ALT GRUBUNA";
                    grupTuruCoklu = " ALT GRUPLARINA";
                    break;
                case 5: // Ambalaj
                    dt = SqlHelper.AmbalajlariAl();
                    lblGrup.Text = "Ambalaj:";
                    grupTuru = "AMBALAJ";
                    grupTuruTumu = "TÜM ALT AMBALAJLARA";
                    grupTuruTekil = " AMBALAJINA";
                    grupTuruCoklu = " AMBALAJLARINA";
                    break;
                case 6: // Marka
                    dt = SqlHelper.MarkalariAl();
                    lblGrup.Text = "Marka:";
                    grupTuru = "MARKA";
                    grupTuruTumu = "TÜM MARKALARA";
                    grupTuruTekil = " MARKASINA";
                    grupTuruCoklu = " MARKALARINA";
                    break;
                case 7: // Model
                    dt = SqlHelper.ModelleriAl();
                    lblGrup.Text = "Model:";
                    grupTuru = "MODEL";
                    grupTuruTumu = "TÜM MODELLERE";
                    grupTuruTekil = " MODELİNE";
                    grupTuruCoklu = " MODELLERİNE";
                    break;
                case 8: // Üretici
                    dt = SqlHelper.UreticileriAl();
                    lblGrup.Text = "Üretici:";
                    grupTuru = "ÜRETİCİ";
                    grupTuruTumu = "TÜM ÜRETİCİLERE";
                    grupTuruTekil = " ÜRETİCİSİNE";
                    grupTuruCoklu = " ÜRETİCİLERİNE";
                    break;
                case 9: // Ana Sağlayıcı
                    dt = SqlHelper.CarileriAl();
                    lblGrup.Text = "Ana Sağlayıcı:";
                    grupTuru = "ANA SAĞLAYICI";
                    grupTuruTumu = "TÜM ANA SAĞLAYICILARA";
                    grupTuruTekil = " ANA SAĞLAYICISINA";
                    grupTuruCoklu = " ANA SAĞLAYICILARINA";
                    break;
            }

            cmbGrup.Items.Clear();
            // Index 0 is "all", and index 1 ("TANIMSIZ") is the fallback name the SQL uses when a
            // stock's group code finds no row in the lookup table.
            cmbGrup.Items.Add(new ListItem("TÜM " + grupTuru + "LAR", string.Empty));
            cmbGrup.Items.Add(new ListItem("TANIMSIZ", string.Empty));

            foreach (DataRow dr in dt.Rows)
            {
                // Each real group uses its Kod as the value. That code is what gets compared with
                // the stock's group column through @ReyonKodu.
                cmbGrup.Items.Add(new ListItem(dr["Aciklama"].ToString(), dr["Kod"]));
            }
            cmbGrup.SelectedIndex = 0;
        }

        /// <summary>
        /// The defaults are the reyon columns, so case 0 and any index outside 1 to 9 both report
        /// by reyon. Each case names the STOKLAR column holding the group code, the lookup table,
        /// and that table's code and display-name columns. The table and column names are inserted
        /// into the SQL text directly, because they cannot be passed as parameters.
        /// </summary>
        private string GrupSorgusunuOlustur()
        {
            string grupAlani = "sto_reyon_kodu";
            string grupTablo = "STOK_REYONLARI";
            string grupKodAlan = "ryn_kod";
            string grupIsminAlan = "ryn_ismi";

            // Grup türüne göre ilgili alanları ayarla
            switch (cmbGrupTuru.SelectedIndex)
            {
                case 1: // Sektör
                    grupAlani = "sto_sektor_kodu";
                    grupTablo = "STOK_SEKTORLERI";
                    grupKodAlan = "sktr_kod";
                    grupIsminAlan = "sktr_ismi";
                    break;
                case 2: // Kategori
                    grupAlani = "sto_kategori_kodu";
                    grupTablo = "STOK_KATEGORILERI";
                    grupKodAlan = "ktg_kod";
                    grupIsminAlan = "ktg_isim";
                    break;
                case 3: // Ana Grup
                    grupAlani = "sto_anagrup_kod";
                    grupTablo = "STOK_ANA_GRUPLARI";
                    grupKodAlan = "san_kod";
                    grupIsminAlan = "san_isim";
                    break;
                case 4: // Alt Grup
                    grupAlani = "sto_altgrup_kod";
                    grupTablo = "STOK_ALT_GRUPLARI";
                    grupKodAlan = "sta_kod";
                    grupIsminAlan = "sta_isim";
                    break;
                case 5: // Ambalaj
                    grupAlani = "sto_ambalaj_kodu";
                    grupTablo = "STOK_AMBALAJLARI";
                    grupKodAlan = "amb_kod";
                    grupIsminAlan = "amb_ismi";
                    break;
                case 6: // Marka
                    grupAlani = "sto_marka_kodu";
                    grupTablo = "STOK_MARKALARI";
                    grupKodAlan = "mrk_kod";
                    grupIsminAlan = "mrk_ismi";
                    break;
                case 7: // Model
                    grupAlani = "sto_model_kodu";
                    grupTablo = "STOK_MODEL_TANIMLARI";
                    grupKodAlan = "mdl_kodu";
                    grupIsminAlan = "mdl_ismi";
                    break;
                case 8: // Üretici
                    grupAlani = "sto_uretici_kodu";
                    grupTablo = "STOK_URETICILERI";
                    grupKodAlan = "urt_kod";
                    grupIsminAlan = "urt_ismi";
                    break;
                case 9: // Ana Sağlayıcı
                    grupAlani = "sto_sat_cari_kod";
                    grupTablo = "CARI_HESAPLAR";
                    grupKodAlan = "cari_kod";
                    grupIsminAlan = "cari_unvan1";
                    break;
            }

            string satisYonetici;
            string satisIadeYonetici;

            // Setting 0 adds a sth_fat_uid condition to both branches. Any other setting filters
            // on the document-type lists alone.
            switch (Ayarlar.SatisHesaplamaYontemiIndex)
            {
                case 0:
                    satisYonetici = "SH_ANA.sth_evraktip IN (1,4) AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'";
                    satisIadeYonetici = "SH_ANA.sth_evraktip IN (3,13) AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'";
                    break;
                default:
                    satisYonetici = "SH_ANA.sth_evraktip IN (1,4)";
                    satisIadeYonetici = "SH_ANA.sth_evraktip IN (3,13)";
                    break;
            }

            // Line amount minus the six discount fields, plus sth_vergi when "Vergi Dahil" is
            // checked. For example, tutar 100, iskonto1 10 and vergi 18 give 108 when checked and
            // 90 when unchecked. The same expression fills the sales total in one branch and the
            // return total in the other.
            string toplamIfadesi = chbVergiDahilRaporlama.Checked ? 
                "ISNULL(SUM(SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6+SH_ANA.sth_vergi),0)" : 
                "ISNULL(SUM(SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6),0)";

            // Database prefix made from the configured system database name and company code, for
            // example "A" and "B" give "A_B.dbo". Every table in the query is qualified with it.
            string dbReferans = Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + ".dbo";

            // TARIH_ARALIGI recursively yields one row per day from the start date while the next
            // day is still on or before @BitisTarihi. With 00:00 start and 23:59:59 end this
            // includes the end day. The two UNION ALL branches sum sales (sth_tip=1,
            // normal_iade=0, by exit warehouse) and returns (sth_tip=0, normal_iade=1, by entry
            // warehouse) per day and group code. Each branch fills only its own columns and puts
            // zero in the other's. The outer query joins them to the day list and the lookup
            // table, sums by group name and day, and takes NetSatisToplami as sales minus returns.
            // The WHERE clause drops day/group rows whose four sums are all zero, such as days
            // with no movement. MAXRECURSION 0 lifts SQL Server's default limit of 100 recursions,
            // so ranges longer than about a hundred days still expand.
            string sql = $@"
WITH TARIH_ARALIGI AS
(
    SELECT CAST(@BaslangicTarihi AS DATETIME) tarih
    UNION ALL
    SELECT DATEADD(DAY, 1, tarih)
    FROM TARIH_ARALIGI 
    WHERE DATEADD(DAY, 1, tarih) <= @BitisTarihi
)
SELECT TUM_TOPLAMLAR.* 
FROM 
(
    SELECT ISNULL(SR.{grupIsminAlan},'TANIMSIZ') GrupIsmi,
           TA.tarih Tarih,
           ISNULL(SUM(satis_miktari),0) SatisMiktari,
           ISNULL(SUM(satis_iade_miktari),0) SatisIadeMiktari,
           ISNULL(SUM(satis_toplami),0) SatisToplami,
           ISNULL(SUM(satis_iade_toplami),0) SatisIadeToplami,
           ISNULL(SUM(satis_toplami),0) - ISNULL(SUM(satis_iade_toplami),0) AS NetSatisToplami
    FROM TARIH_ARALIGI TA LEFT JOIN 
    (
        (
            SELECT S.{grupAlani} grup_kodu,
                   SH_ANA.sth_tarih tarih,
                   SUM(SH_ANA.sth_miktar) satis_miktari,
                   0 satis_iade_miktari,
                   {toplamIfadesi} satis_toplami,
                   0 satis_iade_toplami 
            FROM {dbReferans}.STOK_HAREKETLERI SH_ANA WITH (NOLOCK) 
            LEFT JOIN {dbReferans}.STOKLAR S WITH (NOLOCK) ON (SH_ANA.sth_stok_kod=S.sto_kod) 
            WHERE SH_ANA.sth_tip=1 AND SH_ANA.sth_cins IN (0,1) AND SH_ANA.sth_normal_iade=0 
                  AND {satisYonetici}
                  AND (@ReyonKriteri=0 OR (@ReyonKriteri=1 AND S.{grupAlani}=@ReyonKodu))
                  AND SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
                  AND (@DepoKriteri=0 OR (@DepoKriteri=1 AND SH_ANA.sth_cikis_depo_no=@DepoNumarasi))
            GROUP BY SH_ANA.sth_tarih, S.{grupAlani}
        ) 
        UNION ALL 
        (
            SELECT S.{grupAlani} grup_kodu,
                   SH_ANA.sth_tarih tarih,
                   0 satis_miktari,
                   SUM(SH_ANA.sth_miktar) satis_iade_miktari,
                   0 satis_toplami,
                   {toplamIfadesi} satis_iade_toplami 
            FROM {dbReferans}.STOK_HAREKETLERI SH_ANA WITH (NOLOCK) 
            LEFT JOIN {dbReferans}.STOKLAR S WITH (NOLOCK) ON (SH_ANA.sth_stok_kod=S.sto_kod) 
            WHERE SH_ANA.sth_tip=0 AND SH_ANA.sth_cins IN (0,1) AND SH_ANA.sth_normal_iade=1 
                  AND {satisIadeYonetici}
                  AND (@ReyonKriteri=0 OR (@ReyonKriteri=1 AND S.{grupAlani}=@ReyonKodu))
                  AND SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
                  AND (@DepoKriteri=0 OR (@DepoKriteri=1 AND SH_ANA.sth_giris_depo_no=@DepoNumarasi))
            GROUP BY SH_ANA.sth_tarih, S.{grupAlani}
        )
    ) AS T ON T.tarih=TA.tarih 
    LEFT JOIN {dbReferans}.{grupTablo} SR ON T.grup_kodu=SR.{grupKodAlan}
    GROUP BY SR.{grupIsminAlan}, TA.tarih 
) AS TUM_TOPLAMLAR 
WHERE SatisMiktari<>0 OR SatisIadeMiktari<>0 OR SatisToplami<>0 OR SatisIadeToplami<>0 
ORDER BY Tarih, GrupIsmi
OPTION (MAXRECURSION 0)";

            return sql;
        }

        /// <summary>
        /// Returns the selected group's code, or an empty string when nothing is selected or the
        /// item's value is null or empty, as it is for both leading entries.
        /// </summary>
        private string GetSelectedReyonKodu()
        {
            if (cmbGrup.SelectedItem == null) return string.Empty;
            
            ListItem item = cmbGrup.SelectedItem as ListItem;
            if (item.Value == null || string.IsNullOrEmpty(item.Value.ToString())) return string.Empty;
            
            return item.Value.ToString();
        }

        private int GetSelectedDepoNumarasi()
        {
            if (cmbDepo.SelectedItem == null) return -1;
            
            ListItem item = cmbDepo.SelectedItem as ListItem;
            return Convert.ToInt32(item.Value);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the whole report on the UI thread: it validates the selections, builds the query,
        /// fills a DataTable synchronously, appends the total row, binds the table and formats the
        /// grid. Errors are shown and logged, and the finally block brings the grid back in every
        /// case.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e)
        {
            if (cmbDepo.SelectedIndex < 0)
            {
                MessageBox.Show("Depo seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (cmbGrup.SelectedIndex < 0)
            {
                MessageBox.Show(lblGrup.Text + " seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            dgvRapor.Visible = false;
            lblLoading.Visible = true;
            // Lets the form repaint so the loading label appears before the blocking Fill call
            // holds the UI thread.
            Application.DoEvents();

            try
            {
                string sql = GrupSorgusunuOlustur();
                SqlCommand sqlCommand = new SqlCommand(sql, (SqlConnection)SqlHelper.UzakMikroConn.Connection);
                // The start is cut to midnight and the end pushed to 23:59:59, so both picked days
                // are fully covered by the BETWEEN filters and the day generator. For example,
                // picking days 1 and 3 of a month yields days 1, 2 and 3.
                sqlCommand.Parameters.AddWithValue("@BaslangicTarihi", new DateTime(dtpBaslangicTarihi.Value.Year, dtpBaslangicTarihi.Value.Month, dtpBaslangicTarihi.Value.Day, 0, 0, 0));
                sqlCommand.Parameters.AddWithValue("@BitisTarihi", new DateTime(dtpBitisTarihi.Value.Year, dtpBitisTarihi.Value.Month, dtpBitisTarihi.Value.Day, 23, 59, 59));
                // The bool parameters go to SQL as bit values and are compared with 0 and 1 in the
                // query. Index 0 of either combo means "all", so any higher index turns on the
                // filter.
                sqlCommand.Parameters.AddWithValue("@ReyonKriteri", cmbGrup.SelectedIndex > 0);
                sqlCommand.Parameters.AddWithValue("@ReyonKodu", GetSelectedReyonKodu());
                sqlCommand.Parameters.AddWithValue("@DepoKriteri", cmbDepo.SelectedIndex > 0);
                sqlCommand.Parameters.AddWithValue("@DepoNumarasi", GetSelectedDepoNumarasi());

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                
                sqlDataAdapter.Fill(dt);
                
                // Genel toplam satırı ekle
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.NewRow();
                    dr["GrupIsmi"] = "GENEL TOPLAM";
                    // Tarih is left null because the row spans the whole range. It is added last,
                    // so it becomes the grid's last row, and the highlighting below relies on
                    // that.
                    dr["Tarih"] = DBNull.Value;
                    
                    // Each column is summed as decimal over the data rows only, since the total
                    // row is added after the loop. Because every row's net value is its sales
                    // minus its returns, toplamNetTutar equals toplamTutar minus toplamIadeTutar.
                    decimal toplamMiktar = 0, toplamIadeMiktar = 0, toplamTutar = 0, toplamIadeTutar = 0, toplamNetTutar = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        toplamMiktar += Convert.ToDecimal(row["SatisMiktari"]);
                        toplamIadeMiktar += Convert.ToDecimal(row["SatisIadeMiktari"]);
                        toplamTutar += Convert.ToDecimal(row["SatisToplami"]);
                        toplamIadeTutar += Convert.ToDecimal(row["SatisIadeToplami"]);
                        toplamNetTutar += Convert.ToDecimal(row["NetSatisToplami"]);
                    }
                    
                    dr["SatisMiktari"] = toplamMiktar;
                    dr["SatisIadeMiktari"] = toplamIadeMiktar;
                    dr["SatisToplami"] = toplamTutar;
                    dr["SatisIadeToplami"] = toplamIadeTutar;
                    dr["NetSatisToplami"] = toplamNetTutar;
                    dt.Rows.Add(dr);
                }
                
                dgvRapor.DataSource = dt;

                // Sayısal formatları ve hizalamaları ayarla
                if (dgvRapor.Columns["SatisMiktari"] != null)
                {
                    dgvRapor.Columns["SatisMiktari"].DefaultCellStyle.Format = "#,##0.#";
                    dgvRapor.Columns["SatisMiktari"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvRapor.Columns["SatisMiktari"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                
                if (dgvRapor.Columns["SatisIadeMiktari"] != null)
                {
                    dgvRapor.Columns["SatisIadeMiktari"].DefaultCellStyle.Format = "#,##0.#";
                    dgvRapor.Columns["SatisIadeMiktari"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvRapor.Columns["SatisIadeMiktari"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                
                if (dgvRapor.Columns["SatisToplami"] != null)
                {
                    dgvRapor.Columns["SatisToplami"].DefaultCellStyle.Format = "#,##0.00";
                    dgvRapor.Columns["SatisToplami"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvRapor.Columns["SatisToplami"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                
                if (dgvRapor.Columns["SatisIadeToplami"] != null)
                {
                    dgvRapor.Columns["SatisIadeToplami"].DefaultCellStyle.Format = "#,##0.00";
                    dgvRapor.Columns["SatisIadeToplami"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvRapor.Columns["SatisIadeToplami"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                
                if (dgvRapor.Columns["NetSatisToplami"] != null)
                {
                    dgvRapor.Columns["NetSatisToplami"].DefaultCellStyle.Format = "#,##0.00";
                    dgvRapor.Columns["NetSatisToplami"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvRapor.Columns["NetSatisToplami"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // Genel toplam satırını vurgula
                if (dgvRapor.Rows.Count > 0)
                {
                    DataGridViewRow totalRow = dgvRapor.Rows[dgvRapor.Rows.Count - 1];
                    totalRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                    totalRow.DefaultCellStyle.Font = new System.Drawing.Font(dgvRapor.Font, System.Drawing.FontStyle.Bold);
                }

                dgvRapor.AutoResizeColumns();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", "HATA : " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                lblLoading.Visible = false;
                dgvRapor.Visible = true;
            }
        }
        
        /// <summary>
        /// Exports the rows currently in the grid, including the total row, to the chosen .xlsx
        /// path. The default file name carries the local time as yyyyMMdd_HHmmss, and on success
        /// the file is opened with the program registered for it.
        /// </summary>
        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid disallows user-added rows, so a zero count means no report has been run
                // or the last one returned no rows.
                if (dgvRapor.Rows.Count == 0)
                {
                    MessageBox.Show("Dışa aktarılacak veri bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
                saveFileDialog.Title = "Excel'e Aktar";
                saveFileDialog.FileName = string.Format("GrupSatislariRaporu_{0:yyyyMMdd_HHmmss}.xlsx", DateTime.Now);

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    DataGridViewExtensions.ExportDataGridViewToExcel(dgvRapor, saveFileDialog.FileName);
                    
                    // Dosyayı aç
                    System.Diagnostics.Process.Start(saveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Excel'e aktarma sırasında hata oluştu.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the group list and label for the new type and resets the group selection to
        /// "all". The grid keeps the previous report until Raporla is pressed again.
        /// </summary>
        private void cmbGrupTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReyonlariYukle();
        }

        private void FrmGrupSatislariRaporu_Load(object sender, EventArgs e)
        {
        }

        private void FrmGrupSatislariRaporu_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container when disposing explicitly, then lets the
        /// base Form dispose the controls it owns.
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
        /// Builds and lays out all controls and wires the event handlers. The cmbGrupTuru
        /// SelectedIndexChanged handler is attached here, before the constructor sets that combo's
        /// items and index. panelTop is added to the form last, so it docks to the top strip first,
        /// and the grid and loading label then fill the area below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.chbVergiDahilRaporlama = new CheckBox();
            this.lblGrup = new Label();
            this.cmbGrup = new ComboBox();
            this.labelControl5 = new Label();
            this.cmbDepo = new ComboBox();
            this.labelControl4 = new Label();
            this.cmbGrupTuru = new ComboBox();
            this.labelControl3 = new Label();
            this.dtpBitisTarihi = new DateTimePicker();
            this.labelControl2 = new Label();
            this.dtpBaslangicTarihi = new DateTimePicker();
            this.btnExcelExport = new Button();
            this.btnKapat = new Button();
            this.btnRaporla = new Button();
            this.dgvRapor = new DataGridView();
            this.lblLoading = new Label();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.chbVergiDahilRaporlama);
            this.panelTop.Controls.Add(this.lblGrup);
            this.panelTop.Controls.Add(this.cmbGrup);
            this.panelTop.Controls.Add(this.labelControl5);
            this.panelTop.Controls.Add(this.cmbDepo);
            this.panelTop.Controls.Add(this.labelControl4);
            this.panelTop.Controls.Add(this.cmbGrupTuru);
            this.panelTop.Controls.Add(this.labelControl3);
            this.panelTop.Controls.Add(this.dtpBitisTarihi);
            this.panelTop.Controls.Add(this.labelControl2);
            this.panelTop.Controls.Add(this.dtpBaslangicTarihi);
            this.panelTop.Controls.Add(this.btnExcelExport);
            this.panelTop.Controls.Add(this.btnKapat);
            this.panelTop.Controls.Add(this.btnRaporla);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1200, 80);
            this.panelTop.TabIndex = 0;
            // 
            // chbVergiDahilRaporlama
            // 
            this.chbVergiDahilRaporlama.AutoSize = true;
            this.chbVergiDahilRaporlama.Checked = true;
            this.chbVergiDahilRaporlama.CheckState = CheckState.Checked;
            this.chbVergiDahilRaporlama.Location = new System.Drawing.Point(374, 14);
            this.chbVergiDahilRaporlama.Name = "chbVergiDahilRaporlama";
            this.chbVergiDahilRaporlama.Size = new System.Drawing.Size(77, 17);
            this.chbVergiDahilRaporlama.TabIndex = 16;
            this.chbVergiDahilRaporlama.Text = "Vergi Dahil";
            this.chbVergiDahilRaporlama.UseVisualStyleBackColor = true;
            // 
            // lblGrup
            // 
            this.lblGrup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGrup.Location = new System.Drawing.Point(446, 34);
            this.lblGrup.Name = "lblGrup";
            this.lblGrup.Size = new System.Drawing.Size(98, 35);
            this.lblGrup.TabIndex = 15;
            this.lblGrup.Text = "Reyon:";
            this.lblGrup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGrup
            // 
            this.cmbGrup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGrup.FormattingEnabled = true;
            this.cmbGrup.Location = new System.Drawing.Point(551, 41);
            this.cmbGrup.Name = "cmbGrup";
            this.cmbGrup.Size = new System.Drawing.Size(200, 21);
            this.cmbGrup.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSize = true;
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(12, 44);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(39, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Depo:";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(54, 41);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(150, 21);
            this.cmbDepo.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSize = true;
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Location = new System.Drawing.Point(213, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(66, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Grup Türü:";
            // 
            // cmbGrupTuru
            // 
            this.cmbGrupTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGrupTuru.FormattingEnabled = true;
            this.cmbGrupTuru.Location = new System.Drawing.Point(281, 41);
            this.cmbGrupTuru.Name = "cmbGrupTuru";
            this.cmbGrupTuru.Size = new System.Drawing.Size(154, 21);
            this.cmbGrupTuru.TabIndex = 10;
            this.cmbGrupTuru.SelectedIndexChanged += new EventHandler(this.cmbGrupTuru_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(188, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Tarih2:";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(236, 12);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(100, 20);
            this.dtpBitisTarihi.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSize = true;
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(12, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Tarih1:";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(60, 12);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(100, 20);
            this.dtpBaslangicTarihi.TabIndex = 6;
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExcelExport.BackColor = System.Drawing.Color.ForestGreen;
            this.btnExcelExport.FlatStyle = FlatStyle.Flat;
            this.btnExcelExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnExcelExport.ForeColor = System.Drawing.Color.White;
            this.btnExcelExport.Location = new System.Drawing.Point(938, 23);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(125, 29);
            this.btnExcelExport.TabIndex = 2;
            this.btnExcelExport.Text = "Excel'e Aktar";
            this.btnExcelExport.UseVisualStyleBackColor = false;
            this.btnExcelExport.Click += new EventHandler(this.btnExcelExport_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKapat.BackColor = System.Drawing.Color.Crimson;
            this.btnKapat.FlatStyle = FlatStyle.Flat;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKapat.ForeColor = System.Drawing.Color.White;
            this.btnKapat.Location = new System.Drawing.Point(1069, 23);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(125, 29);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnRaporla.FlatStyle = FlatStyle.Flat;
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRaporla.ForeColor = System.Drawing.Color.White;
            this.btnRaporla.Location = new System.Drawing.Point(807, 23);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(125, 29);
            this.btnRaporla.TabIndex = 0;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            // 
            // dgvRapor
            // 
            this.dgvRapor.AllowUserToAddRows = false;
            this.dgvRapor.AllowUserToDeleteRows = false;
            this.dgvRapor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvRapor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRapor.Dock = DockStyle.Fill;
            this.dgvRapor.Location = new System.Drawing.Point(0, 80);
            this.dgvRapor.Name = "dgvRapor";
            this.dgvRapor.ReadOnly = true;
            this.dgvRapor.Size = new System.Drawing.Size(1200, 520);
            this.dgvRapor.TabIndex = 2;
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = System.Drawing.SystemColors.Control;
            this.lblLoading.Dock = DockStyle.Fill;
            this.lblLoading.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblLoading.Location = new System.Drawing.Point(0, 80);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(1200, 520);
            this.lblLoading.TabIndex = 3;
            this.lblLoading.Text = "Rapor hazırlanıyor, lütfen bekleyiniz...";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLoading.Visible = false;
            // 
            // FrmGrupSatislariRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 600);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.dgvRapor);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmGrupSatislariRaporu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Grup Satışları Raporu";
            this.FormClosing += new FormClosingEventHandler(this.FrmGrupSatislariRaporu_FormClosing);
            this.Load += new EventHandler(this.FrmGrupSatislariRaporu_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
