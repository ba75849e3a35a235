/*
 * Builds a grouped sales-premium report. The user picks depots, a grouping dimension with its
 * members, a date range and a document mode. From that the form composes one SQL query over the
 * stock-movement tables and runs it on SqlHelper.UzakMikroConn. It then computes three premium
 * amounts for each depot/group row in memory and binds the result to a DevExpress grid that can be
 * exported to xlsx. The combo's index is the shared key: ReyonlariYukle, GrupSorgusunuOlustur and
 * the @GrupTuru parameter all switch on it. The "all" checkboxes and the checked lists keep each
 * other in sync through two reentrancy flags, and btnRaporla_Click checks that both lists have a
 * checked item before GrupSorgusunuOlustur runs, since that method relies on it.
 */
#region
using DevExpress.Utils;
using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;
#endregion

namespace SyncMerkez.Forms {
    public class FrmGrupPrimTutarlari : Form {
        #region Declarations
        private Label lblTarihAraligi;
        private DateTimePicker dtpBaslangicTarihi;
        private DateTimePicker dtpBitisTarihi;
        private Label lblTarihAra;
        private CheckBox chbTumTarihler;
        private Button btnKapat;
        private Button btnRaporla;
        private Button btnExcelExport;
        private Label lblDepo;
        private CheckedListBox clbDepo;
        private CheckedListBox clbReyon;
        private Label lblReyon;
        private CheckBox chbTumDepolar;
        private CheckBox chbTumReyonlar;
        private ComboBox cmbGrupTuru;
        private Label lblGrupTuru;
        private TextBox txtReyonFiltresi;
        private TextBox txtDepoFiltresi;
        private Label lblFaturaTipleri;
        private RadioButton rbPosHareketleri;
        private RadioButton rbTumSatisFaturalari;

        /// <summary>
        /// Set while one side of the depot sync is running, so the CheckedChanged and ItemCheck
        /// handlers, which each change the other control, don't keep triggering each other.
        /// </summary>
        private bool depoSecimIslemi = false;
        /// <summary>
        /// Same guard for the group list and its "all" checkbox.
        /// </summary>
        private bool reyonSecimIslemi = false;

        /// <summary>
        /// Uppercase Turkish labels for the current group type, refilled by ReyonlariYukle on each
        /// combo change together with the list caption.
        /// </summary>
        private string grupTuru = string.Empty;
        private string grupTuruTumu = string.Empty;
        private string grupTuruTekil = string.Empty;
        private string grupTuruCoklu = string.Empty;
        /// <summary>
        /// Shows the DataTable built by btnRaporla_Click; its DataSource stays null until a report
        /// with rows has been bound, which btnExcelExport_Click checks.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private System.ComponentModel.IContainer components = null;

        #endregion

        public FrmGrupPrimTutarlari() {
            InitializeComponent();
            DepolariYukle();
            // Setting the index raises SelectedIndexChanged, which calls ReyonlariYukle, so the
            // group list is filled here; InitializeComponent must run first so the handler is
            // wired and the controls exist.
            cmbGrupTuru.SelectedIndex = 0;
            // Both pickers start on the day SqlHelper.GetServerToday(true) returns, giving a
            // one-day range by default.
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        /// <summary>
        /// Fills the depot list once; each item shows Aciklama and carries DepoNo, which
        /// GrupSorgusunuOlustur later joins unquoted into an IN list.
        /// </summary>
        private void DepolariYukle() {
            DataTable dt = SqlHelper.DepolariAl();
            foreach (DataRow row in dt.Rows) {
                clbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
            }
        }

        private void ReyonlariYukle() {
            DataTable dt = null;

            switch (cmbGrupTuru.SelectedIndex) {
                case 0: // Reyon
                    dt = SqlHelper.ReyonlariAl();
                    lblReyon.Text = "Reyon";
                    chbTumReyonlar.Text = "Tüm Reyonlar";
                    grupTuru = "REYON";
                    grupTuruTumu = "TÜM REYONLARA";
                    grupTuruTekil = " REYONUNA";
                    grupTuruCoklu = " REYONLARINA";
                    break;
                case 1: // Sektör
                    dt = SqlHelper.SektorleriAl();
                    lblReyon.Text = "Sektör";
                    chbTumReyonlar.Text = "Tüm Sektörler";
                    grupTuru = "SEKTÖR";
                    grupTuruTumu = "TÜM SEKTÖRLERE";
                    grupTuruTekil = " SEKTÖRÜNE";
                    grupTuruCoklu = " SEKTÖRLERİNE";
                    break;
                case 2: // Kategori
                    dt = SqlHelper.KategorileriAl();
                    lblReyon.Text = "Kategori";
                    chbTumReyonlar.Text = "Tüm Kategoriler";
                    grupTuru = "KATEGORİ";
                    grupTuruTumu = "TÜM KATEGORİLERE";
                    grupTuruTekil = " KATEGORİSİNE";
                    grupTuruCoklu = " KATEGORİLERİNE";
                    break;
                case 3: // Ana Grup
                    dt = SqlHelper.AnaGruplariAl();
                    lblReyon.Text = "Ana Grup";
                    chbTumReyonlar.Text = "Tüm Ana Gruplar";
                    grupTuru = "ANA GRUP";
                    grupTuruTumu = "TÜM ANA GRUPLARA";
                    grupTuruTekil = " ANA GRUBUNA";
                    grupTuruCoklu = " ANA GRUPLARINA";
                    break;
                case 4: // Alt Grup
                    dt = SqlHelper.AltGruplariAl();
                    lblReyon.Text = "Alt Grup";
                    chbTumReyonlar.Text = "Tüm Alt Gruplar";
                    grupTuru = "ALT GRUP";
                    grupTuruTumu = "TÜM ALT GRUPLARA";
                    grupTuruTekil = " ALT GRUBUNA";
                    grupTuruCoklu = " ALT GRUPLARINA";
                    break;
                case 5: // Ambalaj
                    dt = SqlHelper.AmbalajlariAl();
                    lblReyon.Text = "Ambalaj";
                    chbTumReyonlar.Text = "Tüm Ambalajlar";
                    grupTuru = "AMBALAJ";
                    grupTuruTumu = "TÜM ALT AMBALAJLARA";
                    grupTuruTekil = " AMBALAJINA";
                    grupTuruCoklu = " AMBALAJLARINA";
                    break;
                case 6: // Marka
                    dt = SqlHelper.MarkalariAl();
                    lblReyon.Text = "Marka";
                    chbTumReyonlar.Text = "Tüm Markalar";
                    grupTuru = "MARKA";
                    grupTuruTumu = "TÜM MARKALARA";
                    grupTuruTekil = " MARKASINA";
                    grupTuruCoklu = " MARKALARINA";
                    break;
                case 7: // Model
                    dt = SqlHelper.ModelleriAl();
                    lblReyon.Text = "Model";
                    chbTumReyonlar.Text = "Tüm Modeller";
                    grupTuru = "MODEL";
                    grupTuruTumu = "TÜM MODELLERE";
                    grupTuruTekil = " MODELİNE";
                    grupTuruCoklu = " MODELLERİNE";
                    break;
                case 8: // Üretici
                    dt = SqlHelper.UreticileriAl();
                    lblReyon.Text = "Üretici";
                    chbTumReyonlar.Text = "Tüm Üreticiler";
                    grupTuru = "ÜRETİCİ";
                    grupTuruTumu = "TÜM ÜRETİCİLERE";
                    grupTuruTekil = " ÜRETİCİSİNE";
                    grupTuruCoklu = " ÜRETİCİLERİNE";
                    break;
                case 9: // Ana Sağlayıcı
                    dt = SqlHelper.CarileriAl();
                    lblReyon.Text = "Ana Sağlayıcı";
                    chbTumReyonlar.Text = "Tüm Ana Sağlayıcılar";
                    grupTuru = "ANA SAĞLAYICI";
                    grupTuruTumu = "TÜM ANA SAĞLAYICILARA";
                    grupTuruTekil = " ANA SAĞLAYICISINA";
                    grupTuruCoklu = " ANA SAĞLAYICILARINA";
                    break;
            }

            // Unchecking the "all" box with the flag clear runs chbTumReyonlar_CheckedChanged on
            // the old list before it is cleared, so the new list always starts with nothing
            // checked.
            chbTumReyonlar.Checked = false;
            clbReyon.Items.Clear();
            // The first entry has an empty-string value; because the query compares ISNULL(group
            // field, '') against the selected codes, checking it selects stock whose group code is
            // null or empty.
            clbReyon.Items.Add(new ListItem("TANIMSIZ ()", string.Empty));
            foreach (DataRow row in dt.Rows) {
                clbReyon.Items.Add(new ListItem(row["Aciklama"].ToString(), row["Kod"]));
            }
        }

        /// <summary>
        /// Returns the report SQL as text, reading the control state directly. When a list's "all"
        /// box is unchecked, at least one of its items must be checked, or Substring(1) on an empty
        /// string throws; btnRaporla_Click ensures this before calling.
        /// </summary>
        private string GrupSorgusunuOlustur() {
            string sql = string.Empty;
            string seciliDepolar = string.Empty;
            string seciliReyonlar = string.Empty;

            // Depo filtresi
            if (!chbTumDepolar.Checked) {
                // Depot numbers go in without quotes; depots 1 and 3 give ",1,3", and Substring(1)
                // strips the leading comma to "1,3".
                foreach (ListItem item in clbDepo.CheckedItems) {
                    seciliDepolar += "," + item.Value;
                }
                seciliDepolar = seciliDepolar.Substring(1);
            }

            // Grup filtresi
            seciliReyonlar = string.Empty;
            if (!chbTumReyonlar.Checked) {
                foreach (ListItem item in clbReyon.CheckedItems) {
                    // Codes are quoted and any embedded single quote is doubled; codes A and O'K
                    // give 'A','O''K', and the TANIMSIZ item contributes ''.
                    seciliReyonlar += ",'" + Convert.ToString(item.Value).Replace("'", "''") + "'";
                }
                seciliReyonlar = seciliReyonlar.Substring(1);
            }

            // Grup türüne göre stok tablo ve alan adlarını belirle
            string stokGrupAlani = "sto_reyon_kodu";       // Varsayılan: Reyon
            string grupTablosu = "STOK_REYONLARI";         // Varsayılan: Reyon
            string grupAlanKodu = "ryn_kod";               // Varsayılan: Reyon
            string grupAlanIsmi = "ryn_ismi";              // Varsayılan: Reyon

            // Maps the combo index to the STOKLAR column holding the group code and to the lookup
            // table whose code and name columns join to it; index 0 and any index not listed keep
            // the reyon defaults above.
            switch (cmbGrupTuru.SelectedIndex) {
                case 1: // Sektör
                    stokGrupAlani = "sto_sektor_kodu";
                    grupTablosu = "STOK_SEKTORLERI";
                    grupAlanKodu = "sktr_kod";
                    grupAlanIsmi = "sktr_ismi";
                    break;
                case 2: // Kategori
                    stokGrupAlani = "sto_kategori_kodu";
                    grupTablosu = "STOK_KATEGORILERI";
                    grupAlanKodu = "ktg_kod";
                    grupAlanIsmi = "ktg_isim";
                    break;
                case 3: // Ana Grup
                    stokGrupAlani = "sto_anagrup_kod";
                    grupTablosu = "STOK_ANA_GRUPLARI";
                    grupAlanKodu = "san_kod";
                    grupAlanIsmi = "san_isim";
                    break;
                case 4: // Alt Grup
                    stokGrupAlani = "sto_altgrup_kod";
                    grupTablosu = "STOK_ALT_GRUPLARI";
                    grupAlanKodu = "sta_kod";
                    grupAlanIsmi = "sta_isim";
                    break;
                case 5: // Ambalaj
                    stokGrupAlani = "sto_ambalaj_kodu";
                    grupTablosu = "STOK_AMBALAJLARI";
                    grupAlanKodu = "amb_kod";
                    grupAlanIsmi = "amb_ismi";
                    break;
                case 6: // Marka
                    stokGrupAlani = "sto_marka_kodu";
                    grupTablosu = "STOK_MARKALARI";
                    grupAlanKodu = "mrk_kod";
                    grupAlanIsmi = "mrk_ismi";
                    break;
                case 7: // Model
                    stokGrupAlani = "sto_model_kodu";
                    grupTablosu = "STOK_MODEL_TANIMLARI";
                    grupAlanKodu = "mdl_kodu";
                    grupAlanIsmi = "mdl_ismi";
                    break;
                case 8: // Üretici
                    stokGrupAlani = "sto_uretici_kodu";
                    grupTablosu = "STOK_URETICILERI";
                    grupAlanKodu = "urt_kod";
                    grupAlanIsmi = "urt_ismi";
                    break;
                case 9: // Ana Sağlayıcı
                    stokGrupAlani = "sto_sat_cari_kod";
                    grupTablosu = "CARI_HESAPLAR";
                    grupAlanKodu = "cari_kod";
                    grupAlanIsmi = "cari_unvan1";
                    break;
            }

            // POS/Satış fatura koşulları
            string posKosulu = "";
            string iadePosKosulu = "";

            // POS mode keys on sth_pos_satis=1, with sth_tip 1 for the positive side and 0 for the
            // negative side; the other mode uses sth_tip, sth_cins and sth_normal_iade instead.
            // The first string of each pair feeds the added branch of the SUM, and the second
            // feeds the subtracted branch.
            if (rbPosHareketleri.Checked) {
                posKosulu = "(SH_ANA.sth_pos_satis=1) AND (sth_tip=1)";
                iadePosKosulu = "(SH_ANA.sth_pos_satis=1) AND (sth_tip=0)";
            }
            else {
                posKosulu = "(SH_ANA.sth_tip=1) AND (SH_ANA.sth_cins IN (0,1)) AND (SH_ANA.sth_normal_iade=0)";
                iadePosKosulu = "(SH_ANA.sth_tip=0) AND (SH_ANA.sth_cins IN (0,1)) AND (SH_ANA.sth_normal_iade=1)";
            }

            // Hesaplama Yöntemi
            string hesaplamaKosulu = "";
            string iadeHesaplamaKosulu = "";

            // Both settings limit evraktip to (1,4) for the added branch and (3,13) for the
            // subtracted branch, and option 0 adds a condition on sth_fat_uid. The WHERE clause
            // admits only these four evraktip values.
            if (Ayarlar.SatisHesaplamaYontemiIndex == 0) // Sadece efaturalı belgeler
            {
                hesaplamaKosulu = "SH_ANA.sth_evraktip IN (1,4) AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'";
                iadeHesaplamaKosulu = "SH_ANA.sth_evraktip IN (3,13) AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'";
            }
            else // Tüm satış belgeleri
            {
                hesaplamaKosulu = "SH_ANA.sth_evraktip IN (1,4)";
                iadeHesaplamaKosulu = "SH_ANA.sth_evraktip IN (3,13)";
            }

            // Groups movements by depot name and group name, taking each row's sth_tutar plus its
            // six iskonto columns. Rows that match the sale conditions are added and rows that
            // match the return conditions are subtracted; a sale of 100+5 and a return of 20 in
            // one group give 85. PrimParametreleri is matched on group code, @GrupTuru and depot,
            // and MAX picks its limit and rates. HAVING drops groups whose total is zero or
            // negative. The date, depot and group filters appear only when their "all" boxes are
            // unchecked.
            sql = $@"
SELECT 
    DEP.dep_adi AS DepoAdi,
    ISNULL(GRP.{grupAlanIsmi}, 'TANIMSIZ') AS GrupAdi,
    SUM(CASE 
        WHEN ({posKosulu} AND ({hesaplamaKosulu}))
        THEN SH_ANA.sth_tutar + SH_ANA.sth_iskonto1 + SH_ANA.sth_iskonto2 + 
             SH_ANA.sth_iskonto3 + SH_ANA.sth_iskonto4 + SH_ANA.sth_iskonto5 + SH_ANA.sth_iskonto6
        WHEN ({iadePosKosulu} AND ({iadeHesaplamaKosulu}))
        THEN -(SH_ANA.sth_tutar + SH_ANA.sth_iskonto1 + SH_ANA.sth_iskonto2 + 
               SH_ANA.sth_iskonto3 + SH_ANA.sth_iskonto4 + SH_ANA.sth_iskonto5 + SH_ANA.sth_iskonto6)
        ELSE 0 
    END) AS KdvliNetTutar,
    MAX(PP.alt_limit) AS AltLimit,
    MAX(PP.yuzde1) AS Oran1,
    MAX(PP.yuzde2) AS Oran2,
    MAX(PP.yuzde3) AS Oran3
FROM 
    {Ayarlar.MikroSysVeritabaniAdi}_{Ayarlar.VeritabaniKodu}.dbo.STOK_HAREKETLERI SH_ANA WITH (NOLOCK)
    INNER JOIN {Ayarlar.MikroSysVeritabaniAdi}_{Ayarlar.VeritabaniKodu}.dbo.STOKLAR STO WITH (NOLOCK) 
        ON SH_ANA.sth_stok_kod = STO.sto_kod
    INNER JOIN {Ayarlar.MikroSysVeritabaniAdi}_{Ayarlar.VeritabaniKodu}.dbo.DEPOLAR DEP WITH (NOLOCK) 
        ON SH_ANA.sth_depono = DEP.dep_no
    LEFT JOIN {Ayarlar.MikroSysVeritabaniAdi}_{Ayarlar.VeritabaniKodu}.dbo.{grupTablosu} GRP WITH (NOLOCK) 
        ON STO.{stokGrupAlani} = GRP.{grupAlanKodu}
    LEFT JOIN {Ayarlar.DinamikVeritabaniAdi}.dbo.PrimParametreleri PP WITH (NOLOCK) 
        ON GRP.{grupAlanKodu} = PP.grup_kodu COLLATE Turkish_CI_AS
        AND PP.grup_turu = @GrupTuru
        AND DEP.dep_no = PP.depo_no
WHERE 
    SH_ANA.sth_evraktip IN (1,3,4,13)
    {(chbTumTarihler.Checked ? "" : "AND SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi")}
    {(!chbTumDepolar.Checked ? "AND SH_ANA.sth_depono IN (" + seciliDepolar + ")" : "")}
    {(!chbTumReyonlar.Checked ? "AND ISNULL(STO." + stokGrupAlani + ", '') IN (" + seciliReyonlar + ")" : "")}
GROUP BY 
    DEP.dep_adi,
    GRP.{grupAlanIsmi}
HAVING 
    SUM(CASE 
        WHEN ({posKosulu} AND ({hesaplamaKosulu}))
        THEN SH_ANA.sth_tutar + SH_ANA.sth_iskonto1 + SH_ANA.sth_iskonto2 + 
             SH_ANA.sth_iskonto3 + SH_ANA.sth_iskonto4 + SH_ANA.sth_iskonto5 + SH_ANA.sth_iskonto6
        WHEN ({iadePosKosulu} AND ({iadeHesaplamaKosulu}))
        THEN -(SH_ANA.sth_tutar + SH_ANA.sth_iskonto1 + SH_ANA.sth_iskonto2 + 
               SH_ANA.sth_iskonto3 + SH_ANA.sth_iskonto4 + SH_ANA.sth_iskonto5 + SH_ANA.sth_iskonto6)
        ELSE 0 
    END) > 0
ORDER BY 
    DEP.dep_adi, GRP.{grupAlanIsmi}";

            return sql;
        }

        private void btnKapat_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Runs the report: it checks both lists, builds and executes the SQL, then adds three
        /// premium columns before binding the table to the grid. Any failure is shown to the user
        /// and logged through CommonHelper.WriteLog, and the cursor is reset on each exit path.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e) {
            if (clbDepo.CheckedItems.Count == 0) {
                MessageBox.Show("En az bir depo seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (clbReyon.CheckedItems.Count == 0) {
                MessageBox.Show($"En az bir {lblReyon.Text} seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // DoEvents lets the wait cursor paint before the synchronous query blocks the UI
            // thread.
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            try {
                string sql = GrupSorgusunuOlustur();

                // All three parameters are always added, even when "Tüm Tarihler" leaves the date
                // placeholders out of the SQL. @GrupTuru is the combo index as a byte, so
                // PrimParametreleri.grup_turu has to use the same 0–9 numbering as cmbGrupTuru.
                SqlHelper.UzakMikroConn.CreateParameters(3);
                SqlHelper.UzakMikroConn.AddParameters(0, "@GrupTuru", (byte)cmbGrupTuru.SelectedIndex);
                SqlHelper.UzakMikroConn.AddParameters(1, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // The end date is pushed to the last datetime tick of its day so that BETWEEN
                // includes sales made during the whole end day, not only at midnight.
                SqlHelper.UzakMikroConn.AddParameters(2, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3));

                // Because HAVING keeps only positive totals, every row reaching the premium loop
                // has KdvliNetTutar greater than 0.
                DataSet ds = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sql);

                if (ds.Tables[0].Rows.Count == 0) {
                    MessageBox.Show("Seçilen kriterlere uygun kayıt bulunamadı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor.Current = Cursors.Default;
                    return;
                }

                // Prim hesaplamalarını yapıyoruz
                DataTable dt = ds.Tables[0];

                // Yeni kolonları ekle
                dt.Columns.Add("Prim1Tutar", typeof(decimal));
                dt.Columns.Add("Prim2Tutar", typeof(decimal));
                dt.Columns.Add("Prim3Tutar", typeof(decimal));

                // A missing limit or rate, meaning no PrimParametreleri match, counts as 0. Each
                // premium is net × rate / 100, paid only when net reaches the limit: net 12,000,
                // limit 10,000 and rate 2 give Prim1Tutar 240, while net 8,000 gives 0 for all
                // three. With no parameter row the first branch runs, but every rate is 0, so
                // every premium is 0.
                foreach (DataRow row in dt.Rows) {
                    decimal netTutar = Convert.ToDecimal(row["KdvliNetTutar"]);
                    decimal altLimit = row["AltLimit"] == DBNull.Value ? 0 : Convert.ToDecimal(row["AltLimit"]);
                    decimal oran1 = row["Oran1"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Oran1"]);
                    decimal oran2 = row["Oran2"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Oran2"]);
                    decimal oran3 = row["Oran3"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Oran3"]);

                    // Alt limit kontrolü
                    if (netTutar >= altLimit) {
                        row["Prim1Tutar"] = netTutar * oran1 / 100;
                        row["Prim2Tutar"] = netTutar * oran2 / 100;
                        row["Prim3Tutar"] = netTutar * oran3 / 100;
                    }
                    else {
                        row["Prim1Tutar"] = 0;
                        row["Prim2Tutar"] = 0;
                        row["Prim3Tutar"] = 0;
                    }
                }

                // The column names below must match the SQL aliases and the columns added above,
                // so an alias renamed in GrupSorgusunuOlustur must be renamed here too.
                gridControl1.DataSource = dt;
                gridView1.BestFitColumns();
                gridView1.Columns["KdvliNetTutar"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView1.Columns["KdvliNetTutar"].DisplayFormat.FormatString = "n2";
                gridView1.Columns["AltLimit"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView1.Columns["AltLimit"].DisplayFormat.FormatString = "n2";
                gridView1.Columns["Prim1Tutar"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView1.Columns["Prim1Tutar"].DisplayFormat.FormatString = "n2";
                gridView1.Columns["Prim2Tutar"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView1.Columns["Prim2Tutar"].DisplayFormat.FormatString = "n2";
                gridView1.Columns["Prim3Tutar"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView1.Columns["Prim3Tutar"].DisplayFormat.FormatString = "n2";
                gridView1.Columns["Oran1"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView1.Columns["Oran1"].DisplayFormat.FormatString = "n2";
                gridView1.Columns["Oran2"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView1.Columns["Oran2"].DisplayFormat.FormatString = "n2";
                gridView1.Columns["Oran3"].DisplayFormat.FormatType = FormatType.Numeric;
                gridView1.Columns["Oran3"].DisplayFormat.FormatString = "n2";

                // Göster başlıkları
                gridView1.Columns["DepoAdi"].Caption = "Depo";
                // GrupAdi takes its caption from the list label that ReyonlariYukle set, such as
                // "Marka" when grouping by brand.
                gridView1.Columns["GrupAdi"].Caption = lblReyon.Text;
                gridView1.Columns["KdvliNetTutar"].Caption = "KDV'li Net Toplam";
                gridView1.Columns["AltLimit"].Caption = "Alt Limit";
                gridView1.Columns["Oran1"].Caption = "Oran 1 (%)";
                gridView1.Columns["Oran2"].Caption = "Oran 2 (%)";
                gridView1.Columns["Oran3"].Caption = "Oran 3 (%)";
                gridView1.Columns["Prim1Tutar"].Caption = "Prim Tutarı 1";
                gridView1.Columns["Prim2Tutar"].Caption = "Prim Tutarı 2";
                gridView1.Columns["Prim3Tutar"].Caption = "Prim Tutarı 3";

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex) {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", $"HATA : {ex.Message}");
            }
        }

        /// <summary>
        /// Exports the grid view, with the captions and n2 formats set in btnRaporla_Click, to an
        /// .xlsx path the user picks. The suggested name carries the local time as yyyyMMdd_HHmmss.
        /// The export is refused while no report has been bound.
        /// </summary>
        private void btnExcelExport_Click(object sender, EventArgs e) {
            if (gridControl1.DataSource == null) {
                MessageBox.Show("Önce rapor oluşturmalısınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            saveFileDialog.FileName = $"GrupPrimTutarlari_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                try {
                    gridView1.ExportToXlsx(saveFileDialog.FileName);
                    MessageBox.Show("Excel dosyası başarıyla oluşturuldu.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex) {
                    MessageBox.Show("Excel dosyası oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Sets every depot item to the box's state. Each SetItemChecked raises clbDepo_ItemCheck,
        /// which returns at once because the flag is set; without the flag, that handler would
        /// rewrite this box while the loop is still running.
        /// </summary>
        private void chbTumDepolar_CheckedChanged(object sender, EventArgs e) {
            if (depoSecimIslemi) return;

            depoSecimIslemi = true;
            for (int i = 0; i < clbDepo.Items.Count; i++) {
                clbDepo.SetItemChecked(i, chbTumDepolar.Checked);
            }
            depoSecimIslemi = false;
        }

        /// <summary>
        /// Same scheme as chbTumDepolar_CheckedChanged, applied to the group list with
        /// reyonSecimIslemi.
        /// </summary>
        private void chbTumReyonlar_CheckedChanged(object sender, EventArgs e) {
            if (reyonSecimIslemi) return;

            reyonSecimIslemi = true;
            for (int i = 0; i < clbReyon.Items.Count; i++) {
                clbReyon.SetItemChecked(i, chbTumReyonlar.Checked);
            }
            reyonSecimIslemi = false;
        }

        /// <summary>
        /// Only enables or disables the pickers; GrupSorgusunuOlustur reads chbTumTarihler.Checked
        /// itself to drop the date clause.
        /// </summary>
        private void chbTumTarihler_CheckedChanged(object sender, EventArgs e) {
            if (chbTumTarihler.Checked) {
                dtpBaslangicTarihi.Enabled = false;
                dtpBitisTarihi.Enabled = false;
            }
            else {
                dtpBaslangicTarihi.Enabled = true;
                dtpBitisTarihi.Enabled = true;
            }
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so CheckedItems.Count does not yet
        /// include it, hence the +1. With 5 depots and 4 checked, checking the fifth gives 4+1 == 5
        /// and ticks "Tüm Depolar", while unchecking any item clears it. The flag stops the box's
        /// CheckedChanged from re-setting the whole list in response.
        /// </summary>
        private void clbDepo_ItemCheck(object sender, ItemCheckEventArgs e) {
            if (depoSecimIslemi) return;

            depoSecimIslemi = true;

            if (e.NewValue == CheckState.Checked)
                chbTumDepolar.Checked = clbDepo.CheckedItems.Count + 1 == clbDepo.Items.Count;
            else
                chbTumDepolar.Checked = false;

            depoSecimIslemi = false;
            // Focus returns to the depot search box after each click in the list.
            txtDepoFiltresi.Focus();
        }

        /// <summary>
        /// Mirror of clbDepo_ItemCheck for the group list, its "all" box and its search box.
        /// </summary>
        private void clbReyon_ItemCheck(object sender, ItemCheckEventArgs e) {
            if (reyonSecimIslemi) return;

            reyonSecimIslemi = true;

            if (e.NewValue == CheckState.Checked)
                chbTumReyonlar.Checked = clbReyon.CheckedItems.Count + 1 == clbReyon.Items.Count;
            else
                chbTumReyonlar.Checked = false;

            reyonSecimIslemi = false;
            txtReyonFiltresi.Focus();
        }

        /// <summary>
        /// Each group type change rebuilds the member list, so earlier group selections are lost.
        /// </summary>
        private void cmbGrupTuru_SelectedIndexChanged(object sender, EventArgs e) {
            ReyonlariYukle();
        }

        /// <summary>
        /// Filters and checks nothing; it only scrolls the depot list so that the first item whose
        /// text contains the trimmed search text is at the top. The comparison is done in uppercase
        /// under Ayarlar.LocalCultureInfo. An empty search matches item 0, and no match leaves the
        /// scroll position unchanged.
        /// </summary>
        private void txtDepoFiltresi_TextChanged(object sender, EventArgs e) {
            for (int i = 0; i < clbDepo.Items.Count; i++) {
                if ((clbDepo.Items[i] as ListItem).Text.ToUpper(Ayarlar.LocalCultureInfo)
                    .Contains(txtDepoFiltresi.Text.Trim().ToUpper(Ayarlar.LocalCultureInfo))) {
                    clbDepo.TopIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Same search-and-scroll for the group list; the TANIMSIZ entry at index 0 is matched like
        /// any other item.
        /// </summary>
        private void txtReyonFiltresi_TextChanged(object sender, EventArgs e) {
            for (int i = 0; i < clbReyon.Items.Count; i++) {
                if ((clbReyon.Items[i] as ListItem).Text.ToUpper(Ayarlar.LocalCultureInfo)
                    .Contains(txtReyonFiltresi.Text.Trim().ToUpper(Ayarlar.LocalCultureInfo))) {
                    clbReyon.TopIndex = i;
                    break;
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Generated

        /// <summary>
        /// Designer layout that creates and places the controls and wires each handler above.
        /// rbTumSatisFaturalari starts checked, so the non-POS conditions apply by default. Both
        /// checked lists use CheckOnClick, and the grid view is read-only, shows a footer and hides
        /// the group panel.
        /// </summary>
        private void InitializeComponent() {
            this.lblTarihAraligi = new System.Windows.Forms.Label();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblTarihAra = new System.Windows.Forms.Label();
            this.chbTumTarihler = new System.Windows.Forms.CheckBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.clbDepo = new System.Windows.Forms.CheckedListBox();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.clbReyon = new System.Windows.Forms.CheckedListBox();
            this.lblReyon = new System.Windows.Forms.Label();
            this.chbTumDepolar = new System.Windows.Forms.CheckBox();
            this.chbTumReyonlar = new System.Windows.Forms.CheckBox();
            this.cmbGrupTuru = new System.Windows.Forms.ComboBox();
            this.lblGrupTuru = new System.Windows.Forms.Label();
            this.txtReyonFiltresi = new System.Windows.Forms.TextBox();
            this.txtDepoFiltresi = new System.Windows.Forms.TextBox();
            this.lblFaturaTipleri = new System.Windows.Forms.Label();
            this.rbPosHareketleri = new System.Windows.Forms.RadioButton();
            this.rbTumSatisFaturalari = new System.Windows.Forms.RadioButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTarihAraligi
            // 
            this.lblTarihAraligi.AutoSize = true;
            this.lblTarihAraligi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAraligi.Location = new System.Drawing.Point(12, 12);
            this.lblTarihAraligi.Name = "lblTarihAraligi";
            this.lblTarihAraligi.Size = new System.Drawing.Size(79, 14);
            this.lblTarihAraligi.TabIndex = 0;
            this.lblTarihAraligi.Text = "Tarih Aralığı";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(97, 9);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(120, 22);
            this.dtpBaslangicTarihi.TabIndex = 1;
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(240, 9);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(120, 22);
            this.dtpBitisTarihi.TabIndex = 3;
            // 
            // lblTarihAra
            // 
            this.lblTarihAra.AutoSize = true;
            this.lblTarihAra.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAra.Location = new System.Drawing.Point(223, 12);
            this.lblTarihAra.Name = "lblTarihAra";
            this.lblTarihAra.Size = new System.Drawing.Size(12, 14);
            this.lblTarihAra.TabIndex = 2;
            this.lblTarihAra.Text = "-";
            // 
            // chbTumTarihler
            // 
            this.chbTumTarihler.AutoSize = true;
            this.chbTumTarihler.Location = new System.Drawing.Point(366, 11);
            this.chbTumTarihler.Name = "chbTumTarihler";
            this.chbTumTarihler.Size = new System.Drawing.Size(95, 18);
            this.chbTumTarihler.TabIndex = 4;
            this.chbTumTarihler.Text = "Tüm Tarihler";
            this.chbTumTarihler.UseVisualStyleBackColor = true;
            this.chbTumTarihler.CheckedChanged += new System.EventHandler(this.chbTumTarihler_CheckedChanged);
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDepo.Location = new System.Drawing.Point(12, 78);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(38, 14);
            this.lblDepo.TabIndex = 9;
            this.lblDepo.Text = "Depo";
            // 
            // clbDepo
            // 
            this.clbDepo.CheckOnClick = true;
            this.clbDepo.FormattingEnabled = true;
            this.clbDepo.Location = new System.Drawing.Point(15, 120);
            this.clbDepo.Name = "clbDepo";
            this.clbDepo.Size = new System.Drawing.Size(280, 310);
            this.clbDepo.TabIndex = 11;
            this.clbDepo.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbDepo_ItemCheck);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.BackColor = System.Drawing.Color.Crimson;
            this.btnKapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKapat.ForeColor = System.Drawing.Color.White;
            this.btnKapat.Location = new System.Drawing.Point(1131, 6);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(125, 29);
            this.btnKapat.TabIndex = 22;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnRaporla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRaporla.ForeColor = System.Drawing.Color.White;
            this.btnRaporla.Location = new System.Drawing.Point(869, 6);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(125, 29);
            this.btnRaporla.TabIndex = 20;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelExport.BackColor = System.Drawing.Color.ForestGreen;
            this.btnExcelExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnExcelExport.ForeColor = System.Drawing.Color.White;
            this.btnExcelExport.Location = new System.Drawing.Point(1000, 6);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(125, 29);
            this.btnExcelExport.TabIndex = 21;
            this.btnExcelExport.Text = "Excel\'e Aktar";
            this.btnExcelExport.UseVisualStyleBackColor = false;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // clbReyon
            // 
            this.clbReyon.CheckOnClick = true;
            this.clbReyon.FormattingEnabled = true;
            this.clbReyon.Location = new System.Drawing.Point(301, 120);
            this.clbReyon.Name = "clbReyon";
            this.clbReyon.Size = new System.Drawing.Size(280, 310);
            this.clbReyon.TabIndex = 15;
            this.clbReyon.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbReyon_ItemCheck);
            // 
            // lblReyon
            // 
            this.lblReyon.AutoSize = true;
            this.lblReyon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblReyon.Location = new System.Drawing.Point(298, 78);
            this.lblReyon.Name = "lblReyon";
            this.lblReyon.Size = new System.Drawing.Size(45, 14);
            this.lblReyon.TabIndex = 13;
            this.lblReyon.Text = "Reyon";
            // 
            // chbTumDepolar
            // 
            this.chbTumDepolar.AutoSize = true;
            this.chbTumDepolar.Location = new System.Drawing.Point(15, 96);
            this.chbTumDepolar.Name = "chbTumDepolar";
            this.chbTumDepolar.Size = new System.Drawing.Size(103, 18);
            this.chbTumDepolar.TabIndex = 10;
            this.chbTumDepolar.Text = "Tüm Depolar";
            this.chbTumDepolar.UseVisualStyleBackColor = true;
            this.chbTumDepolar.CheckedChanged += new System.EventHandler(this.chbTumDepolar_CheckedChanged);
            // 
            // chbTumReyonlar
            // 
            this.chbTumReyonlar.AutoSize = true;
            this.chbTumReyonlar.Location = new System.Drawing.Point(301, 96);
            this.chbTumReyonlar.Name = "chbTumReyonlar";
            this.chbTumReyonlar.Size = new System.Drawing.Size(107, 18);
            this.chbTumReyonlar.TabIndex = 14;
            this.chbTumReyonlar.Text = "Tüm Reyonlar";
            this.chbTumReyonlar.UseVisualStyleBackColor = true;
            this.chbTumReyonlar.CheckedChanged += new System.EventHandler(this.chbTumReyonlar_CheckedChanged);
            // 
            // cmbGrupTuru
            // 
            this.cmbGrupTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupTuru.FormattingEnabled = true;
            this.cmbGrupTuru.Items.AddRange(new object[] {
            "Reyon",
            "Sektör",
            "Kategori",
            "Ana Grup",
            "Alt Grup",
            "Ambalaj",
            "Marka",
            "Model",
            "Üretici",
            "Ana Sağlayıcı"});
            this.cmbGrupTuru.Location = new System.Drawing.Point(97, 42);
            this.cmbGrupTuru.Name = "cmbGrupTuru";
            this.cmbGrupTuru.Size = new System.Drawing.Size(200, 22);
            this.cmbGrupTuru.TabIndex = 6;
            this.cmbGrupTuru.SelectedIndexChanged += new System.EventHandler(this.cmbGrupTuru_SelectedIndexChanged);
            // 
            // lblGrupTuru
            // 
            this.lblGrupTuru.AutoSize = true;
            this.lblGrupTuru.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGrupTuru.Location = new System.Drawing.Point(12, 45);
            this.lblGrupTuru.Name = "lblGrupTuru";
            this.lblGrupTuru.Size = new System.Drawing.Size(70, 14);
            this.lblGrupTuru.TabIndex = 5;
            this.lblGrupTuru.Text = "Grup Türü";
            // 
            // txtReyonFiltresi
            // 
            this.txtReyonFiltresi.Location = new System.Drawing.Point(414, 94);
            this.txtReyonFiltresi.Name = "txtReyonFiltresi";
            this.txtReyonFiltresi.Size = new System.Drawing.Size(167, 22);
            this.txtReyonFiltresi.TabIndex = 16;
            this.txtReyonFiltresi.TextChanged += new System.EventHandler(this.txtReyonFiltresi_TextChanged);
            // 
            // txtDepoFiltresi
            // 
            this.txtDepoFiltresi.Location = new System.Drawing.Point(128, 94);
            this.txtDepoFiltresi.Name = "txtDepoFiltresi";
            this.txtDepoFiltresi.Size = new System.Drawing.Size(167, 22);
            this.txtDepoFiltresi.TabIndex = 12;
            this.txtDepoFiltresi.TextChanged += new System.EventHandler(this.txtDepoFiltresi_TextChanged);
            // 
            // lblFaturaTipleri
            // 
            this.lblFaturaTipleri.AutoSize = true;
            this.lblFaturaTipleri.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFaturaTipleri.Location = new System.Drawing.Point(315, 45);
            this.lblFaturaTipleri.Name = "lblFaturaTipleri";
            this.lblFaturaTipleri.Size = new System.Drawing.Size(83, 14);
            this.lblFaturaTipleri.TabIndex = 7;
            this.lblFaturaTipleri.Text = "Fatura Tipleri";
            // 
            // rbPosHareketleri
            // 
            this.rbPosHareketleri.AutoSize = true;
            this.rbPosHareketleri.Location = new System.Drawing.Point(525, 43);
            this.rbPosHareketleri.Name = "rbPosHareketleri";
            this.rbPosHareketleri.Size = new System.Drawing.Size(114, 18);
            this.rbPosHareketleri.TabIndex = 8;
            this.rbPosHareketleri.Text = "POS Hareketleri";
            this.rbPosHareketleri.UseVisualStyleBackColor = true;
            // 
            // rbTumSatisFaturalari
            // 
            this.rbTumSatisFaturalari.AutoSize = true;
            this.rbTumSatisFaturalari.Checked = true;
            this.rbTumSatisFaturalari.Location = new System.Drawing.Point(404, 43);
            this.rbTumSatisFaturalari.Name = "rbTumSatisFaturalari";
            this.rbTumSatisFaturalari.Size = new System.Drawing.Size(115, 18);
            this.rbTumSatisFaturalari.TabIndex = 7;
            this.rbTumSatisFaturalari.TabStop = true;
            this.rbTumSatisFaturalari.Text = "Tüm Sat. Faturaları";
            this.rbTumSatisFaturalari.UseVisualStyleBackColor = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(587, 42);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(669, 388);
            this.gridControl1.TabIndex = 17;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // FrmGrupPrimTutarlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1268, 442);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.rbTumSatisFaturalari);
            this.Controls.Add(this.rbPosHareketleri);
            this.Controls.Add(this.lblFaturaTipleri);
            this.Controls.Add(this.txtDepoFiltresi);
            this.Controls.Add(this.txtReyonFiltresi);
            this.Controls.Add(this.lblGrupTuru);
            this.Controls.Add(this.cmbGrupTuru);
            this.Controls.Add(this.chbTumReyonlar);
            this.Controls.Add(this.chbTumDepolar);
            this.Controls.Add(this.lblReyon);
            this.Controls.Add(this.clbReyon);
            this.Controls.Add(this.clbDepo);
            this.Controls.Add(this.lblDepo);
            this.Controls.Add(this.btnExcelExport);
            this.Controls.Add(this.btnRaporla);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.chbTumTarihler);
            this.Controls.Add(this.lblTarihAra);
            this.Controls.Add(this.dtpBitisTarihi);
            this.Controls.Add(this.dtpBaslangicTarihi);
            this.Controls.Add(this.lblTarihAraligi);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MinimizeBox = false;
            this.Name = "FrmGrupPrimTutarlari";
            this.ShowIcon = false;
            this.Text = "Grup Prim Tutarları Raporu";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
