using DevExpress.Export;
using DevExpress.XtraEditors;
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmStokKartlariRaporu : Form
    {
        public FrmStokKartlariRaporu()
        {
            InitializeComponent();

            // Index 0 in both combos means stock code, "starts with". The switches in
            // btnRaporla_Click depend on these indexes.
            cmbAramaCinsi.SelectedIndex = 0;
            cmbAramaSekli.SelectedIndex = 0;
            DepolariYukle();

            // WYSIWYG makes the export follow the grid as displayed.
            ExportSettings.DefaultExportType = ExportType.WYSIWYG;
        }

        #region METOTLAR

        private void DepolariYukle()
        {
            DataTable dtDepo = SqlHelper.DepolariAl();
            cmbDepo.Items.Clear();
            // "Genel" (0) shows the general price of list 1; a depot shows its own price, or the general one when it has none.
            cmbDepo.Items.Add(new ListItem("Genel", 0));
            foreach (DataRow row in dtDepo.Rows)
            {
                cmbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
            }
            cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// DoEvents repaints the status label before the synchronous query blocks the UI thread.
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
            // The button is disabled during the query. It is re-enabled below on both success and
            // failure, because the catch does not rethrow.
            btnRaporla.Enabled = false;
            DurumAyarla("Stok kartları listeleniyor, lütfen bekleyiniz...", Color.Blue);
            try
            {
                // A bare "%" leaves that field unfiltered. An empty or whitespace-only search text
                // therefore lists every active stock card.
                string stokKodu = "%";
                string barkod = "%";
                string stokIsmi = "%";

                string aranan = txtAramaMetni.Text.Trim();
                if (!String.IsNullOrEmpty(aranan))
                {
                    // Case 3 ("equals") adds no wildcard, so LIKE matches the exact text. For
                    // example, "ABC" becomes "ABC%" with index 0, "%ABC%" with 1 and "%ABC" with
                    // 2.
                    switch (cmbAramaSekli.SelectedIndex)
                    {
                        case 0: aranan += "%"; break;
                        case 1: aranan = "%" + aranan + "%"; break;
                        case 2: aranan = "%" + aranan; break;
                    }

                    switch (cmbAramaCinsi.SelectedIndex)
                    {
                        case 0: stokKodu = aranan; break;
                        case 1: barkod = aranan; break;
                        case 2: stokIsmi = aranan; break;
                    }
                }

                SqlHelper.UzakMikroConn.CreateParameters(4);
                SqlHelper.UzakMikroConn.AddParameters(0, "@StokKodu", stokKodu);
                SqlHelper.UzakMikroConn.AddParameters(1, "@Barkod", barkod);
                SqlHelper.UzakMikroConn.AddParameters(2, "@StokIsmi", stokIsmi);
                // SelectedItem always holds a ListItem, since DepolariYukle selects index 0
                // ("Genel", value 0).
                SqlHelper.UzakMikroConn.AddParameters(3, "@DepoNo", Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value));

                // Price rows come from list 1 for the chosen depot or depot 0. Sorting deposirano
                // DESC puts the depot's own row ahead of the general one. Missing lookups become
                // '' and a missing price becomes 0. The @Barkod='%' test skips the barcode EXISTS
                // when no barcode filter is given.
                string sorgu = @"SELECT S.sto_kod StokKodu,
                                        (SELECT TOP 1 BT.bar_kodu FROM BARKOD_TANIMLARI BT WHERE BT.bar_stokkodu=S.sto_kod) Barkodu,
                                        S.sto_isim StokIsmi,
                                        ISNULL(RYN.ryn_ismi,'') Reyon,
                                        ISNULL(KTG.ktg_isim,'') Kategori,
                                        ISNULL(SAN.san_isim,'') AnaGrup,
                                        ISNULL(STA.sta_isim,'') AltGrup,
                                        ISNULL(MRK.mrk_ismi,'') Marka,
                                        ISNULL((SELECT TOP 1 sfiyat_fiyati
                                                FROM STOK_SATIS_FIYAT_LISTELERI
                                                WHERE sfiyat_stokkod=S.sto_kod AND sfiyat_listesirano=1 AND sfiyat_deposirano IN (@DepoNo,0)
                                                ORDER BY sfiyat_deposirano DESC, sfiyat_odemeplan),0) SatisFiyati,
                                        S.sto_create_date OlusturmaTarihi,
                                        S.sto_lastup_date SonGuncellemeTarihi
                                 FROM STOKLAR S WITH (NOLOCK) LEFT JOIN
                                      STOK_REYONLARI RYN ON RYN.ryn_kod=S.sto_reyon_kodu LEFT JOIN
                                      STOK_KATEGORILERI KTG ON KTG.ktg_kod=S.sto_kategori_kodu LEFT JOIN
                                      STOK_ANA_GRUPLARI SAN ON SAN.san_kod=S.sto_anagrup_kod LEFT JOIN
                                      STOK_ALT_GRUPLARI STA ON STA.sta_kod=S.sto_altgrup_kod LEFT JOIN
                                      STOK_MARKALARI MRK ON MRK.mrk_kod=S.sto_marka_kodu
                                 WHERE (S.sto_pasif_fl=0) AND (S.sto_kod LIKE @StokKodu) AND (S.sto_isim LIKE @StokIsmi) AND
                                       (@Barkod='%' OR EXISTS (SELECT 1 FROM BARKOD_TANIMLARI BT WHERE BT.bar_stokkodu=S.sto_kod AND BT.bar_kodu LIKE @Barkod))
                                 ORDER BY S.sto_kod";

                gcDetaylar.DataSource = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sorgu).Tables[0];
                DurumAyarla(String.Format("{0} stok kartı listelenmiştir.", gvDetaylar.RowCount), Color.DarkGreen);
            }
            catch (Exception ex)
            {
                DurumAyarla("Stok kartları alınırken bir hata meydana geldi.", Color.DarkRed);
                MessageBox.Show("Stok kartları alınırken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", String.Format("HATA: {0}", ex.Message));
            }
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
