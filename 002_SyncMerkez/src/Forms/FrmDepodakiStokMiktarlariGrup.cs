using DevExpress.Export;
using DevExpress.XtraEditors;
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmDepodakiStokMiktarlariGrup : Form
    {
        /// <summary>
        /// Stock group types as the group reports list them: caption, STOKLAR field, group table, its code and name fields.
        /// </summary>
        internal static readonly string[][] GrupTurleri =
        {
            new[] { "Reyon", "sto_reyon_kodu", "STOK_REYONLARI", "ryn_kod", "ryn_ismi" },
            new[] { "Sektör", "sto_sektor_kodu", "STOK_SEKTORLERI", "sktr_kod", "sktr_ismi" },
            new[] { "Kategori", "sto_kategori_kodu", "STOK_KATEGORILERI", "ktg_kod", "ktg_isim" },
            new[] { "Ana Grup", "sto_anagrup_kod", "STOK_ANA_GRUPLARI", "san_kod", "san_isim" },
            new[] { "Alt Grup", "sto_altgrup_kod", "STOK_ALT_GRUPLARI", "sta_kod", "sta_isim" },
            new[] { "Ambalaj", "sto_ambalaj_kodu", "STOK_AMBALAJLARI", "amb_kod", "amb_ismi" },
            new[] { "Marka", "sto_marka_kodu", "STOK_MARKALARI", "mrk_kod", "mrk_ismi" },
            new[] { "Model", "sto_model_kodu", "STOK_MODEL_TANIMLARI", "mdl_kodu", "mdl_ismi" },
            new[] { "Üretici", "sto_uretici_kodu", "STOK_URETICILERI", "urt_kod", "urt_ismi" },
            new[] { "Ana Sağlayıcı", "sto_sat_cari_kod", "CARI_HESAPLAR", "cari_kod", "cari_unvan1" }
        };

        /// <summary>
        /// Combo items are added in GrupTurleri order, so the selected index is also the row index
        /// btnRaporla_Click reads.
        /// </summary>
        public FrmDepodakiStokMiktarlariGrup()
        {
            InitializeComponent();

            foreach (string[] grupTuru in GrupTurleri)
                cmbGrupTuru.Items.Add(grupTuru[0]);
            cmbGrupTuru.SelectedIndex = 0;
            DepolariYukle();

            // The default date comes from the database server, not the local clock.
            dtpTarih.Value = SqlHelper.GetServerToday(true);

            // ExportSettings is static, so this export mode stays in force for every grid exported
            // later in the session, not only this form.
            ExportSettings.DefaultExportType = ExportType.WYSIWYG;
        }

        #region METOTLAR

        private void DepolariYukle()
        {
            DataTable dtDepo = SqlHelper.DepolariAl();
            cmbDepo.Items.Clear();
            // "Genel" (0) sums every depot, as fn_DepodakiMiktar does.
            cmbDepo.Items.Add(new ListItem("Genel", 0));
            foreach (DataRow row in dtDepo.Rows)
            {
                cmbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
            }
            // Selecting index 0 makes the all-depot entry the default.
            cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// DoEvents lets the label repaint before the synchronous query blocks the UI thread.
        /// </summary>
        private void DurumAyarla(string durum, Color renk)
        {
            lblDurum.Text = durum;
            lblDurum.ForeColor = renk;
            Application.DoEvents();
        }
        #endregion

        #region BUTON EVENT'LERİ
        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // Disabled before DurumAyarla pumps messages, so a second click cannot start a second
            // query.
            btnRaporla.Enabled = false;
            DurumAyarla("Grup miktarları listeleniyor, lütfen bekleyiniz...", Color.Blue);
            try
            {
                string[] grup = GrupTurleri[cmbGrupTuru.SelectedIndex];

                SqlHelper.UzakMikroConn.CreateParameters(3);
                // With depot 2 chosen, a transfer (sth_tip 2) of 10 from depot 1 into depot 2
                // counts +10. With Genel (0) the same row is added and subtracted, so it nets to
                // 0.
                SqlHelper.UzakMikroConn.AddParameters(0, "@DepoNo", Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value));
                // Movements up to the end of the chosen day.
                SqlHelper.UzakMikroConn.AddParameters(1, "@Tarih", dtpTarih.Value.Date.AddDays(1));
                // When checked, groups whose total is 0 are dropped, including one where a stock's
                // +5 offsets another's -5.
                SqlHelper.UzakMikroConn.AddParameters(2, "@SifirlarListelenmesin", chbSifirlarListelenmesin.Checked);

                // A stock's quantity is what fn_DepodakiMiktar gives (incoming minus outgoing, transfers both ways), summed
                // per group of the chosen type; stocks without a group or with an unknown code fall under TANIMSIZ.
                string sorgu = String.Format(@"SELECT S.{1} GrupKodu,
                                                      ISNULL(G.{4},'TANIMSIZ') GrupIsmi,
                                                      SUM(ISNULL(H.Miktar,0)) DepodakiMiktar
                                               FROM STOKLAR S WITH (NOLOCK) LEFT JOIN
                                                    {2} G ON G.{3}=S.{1} LEFT JOIN
                                                    (SELECT sth_stok_kod,
                                                            SUM(CASE WHEN sth_tip IN (0,2) AND (@DepoNo=0 OR sth_giris_depo_no=@DepoNo) THEN sth_miktar ELSE 0 END) -
                                                            SUM(CASE WHEN sth_tip IN (1,2) AND (@DepoNo=0 OR sth_cikis_depo_no=@DepoNo) THEN sth_miktar ELSE 0 END) Miktar
                                                     FROM STOK_HAREKETLERI WITH (NOLOCK)
                                                     WHERE sth_iptal=0 AND sth_tarih<@Tarih
                                                     GROUP BY sth_stok_kod) H ON H.sth_stok_kod=S.sto_kod
                                               WHERE S.sto_pasif_fl=0
                                               GROUP BY S.{1}, G.{4}
                                               HAVING @SifirlarListelenmesin=0 OR SUM(ISNULL(H.Miktar,0))<>0
                                               ORDER BY GrupIsmi", grup);

                // Only table and field names from GrupTurleri are put into the query text; the
                // user's choices go in as parameters. Each distinct group code, null included,
                // gives one row.
                gcDetaylar.DataSource = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sorgu).Tables[0];
                // RowCount is read from the view after binding, so it counts rows as the grid
                // shows them.
                DurumAyarla(String.Format("{0} grup listelenmiştir.", gvDetaylar.RowCount), Color.DarkGreen);
            }
            catch (Exception ex)
            {
                DurumAyarla("Grup miktarları alınırken bir hata meydana geldi.", Color.DarkRed);
                MessageBox.Show("Grup bazında depodaki miktarlar alınırken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", String.Format("HATA: {0}", ex.Message));
            }
            // Reached on both paths, since the catch does not rethrow.
            btnRaporla.Enabled = true;
        }

        private void btnExcelAktarim_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                sfd.Filter = "Excel Dosyası|*.xls";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Writes in the WYSIWYG mode set in the constructor.
                    gvDetaylar.ExportToXls(sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("btnExcelAktarim_Click()", String.Format("HATA: {0}", ex.Message));
                XtraMessageBox.Show("Excel aktarımı sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
