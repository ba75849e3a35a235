using DevExpress.Export;
using DevExpress.XtraEditors;
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmHareketGormeyenStoklar : Form
    {
        /// <summary>
        /// Item order is a contract. Index 0 is "Stok", and index n maps to GrupTurleri[n-1], which
        /// btnRaporla_Click relies on.
        /// </summary>
        public FrmHareketGormeyenStoklar()
        {
            InitializeComponent();

            // "Stok" lists stock cards; the others list the groups of FrmDepodakiStokMiktarlariGrup.
            cmbRaporTuru.Items.Add("Stok");
            foreach (string[] grupTuru in FrmDepodakiStokMiktarlariGrup.GrupTurleri)
                cmbRaporTuru.Items.Add(grupTuru[0]);
            cmbRaporTuru.SelectedIndex = 0;
            DepolariYukle();

            // The end date is today by the server's clock. AddMonths clamps, so a 31st becomes the
            // last day of a shorter previous month.
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBaslangicTarihi.Value = dtpBitisTarihi.Value.AddMonths(-1);

            // ExportSettings is static, so this export mode also applies to every grid exported in
            // the process after this form opens.
            ExportSettings.DefaultExportType = ExportType.WYSIWYG;
        }

        #region METOTLAR

        private void DepolariYukle()
        {
            DataTable dtDepo = SqlHelper.DepolariAl();
            cmbDepo.Items.Clear();
            // "Genel" (0) counts a movement in any depot.
            cmbDepo.Items.Add(new ListItem("Genel", 0));
            foreach (DataRow row in dtDepo.Rows)
            {
                cmbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
            }
            cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// DoEvents lets the label repaint before the long query blocks the UI thread. It also
        /// dispatches pending clicks, which is why the caller disables its button first.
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
            // Must come before DurumAyarla, whose DoEvents would otherwise let a second click
            // start another report.
            btnRaporla.Enabled = false;
            DurumAyarla("Hareket görmeyen kayıtlar listeleniyor, lütfen bekleyiniz...", Color.Blue);
            try
            {
                string kodAlani = "S.sto_kod";
                string isimAlani = "S.sto_isim";
                string grupBaglantisi = "";
                if (cmbRaporTuru.SelectedIndex > 0)
                {
                    // Group layout as used here: [1] is the stock column holding the group code,
                    // [2] the group table, [3] its key column, [4] its name column.
                    string[] grup = FrmDepodakiStokMiktarlariGrup.GrupTurleri[cmbRaporTuru.SelectedIndex - 1];
                    kodAlani = "S." + grup[1];
                    isimAlani = "G." + grup[4];
                    // Parameters carry only values, so table and column names are formatted into
                    // the text. A stock with no matching group row keeps its code but gets the
                    // name 'TANIMSIZ'.
                    grupBaglantisi = String.Format("LEFT JOIN {0} G ON G.{1}=S.{2}", grup[2], grup[3], grup[1]);
                }

                // The count must match the four indexes 0–3 filled below.
                SqlHelper.UzakMikroConn.CreateParameters(4);
                SqlHelper.UzakMikroConn.AddParameters(0, "@DepoNo", Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value));
                SqlHelper.UzakMikroConn.AddParameters(1, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // Whole end day included.
                SqlHelper.UzakMikroConn.AddParameters(2, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddDays(1));
                // When checked, rows whose summed quantity is exactly 0 are dropped, and a stock
                // that never moved sums to 0.
                SqlHelper.UzakMikroConn.AddParameters(3, "@SifirlarListelenmesin", chbSifirlarListelenmesin.Checked);

                // H holds each stock's last movement in the depot up to the end date and its quantity there at that date.
                // A stock or group is listed when its last movement (over all its stocks) is before the start date or never.
                string sorgu = String.Format(@"SELECT {0} Kod,
                                                      ISNULL({1},'TANIMSIZ') Isim,
                                                      MAX(H.SonHareketTarihi) SonHareketTarihi,
                                                      SUM(ISNULL(H.Miktar,0)) DepodakiMiktar
                                               FROM STOKLAR S WITH (NOLOCK) {2} LEFT JOIN
                                                    (SELECT sth_stok_kod,
                                                            MAX(sth_tarih) SonHareketTarihi,
                                                            SUM(CASE WHEN sth_tip IN (0,2) AND (@DepoNo=0 OR sth_giris_depo_no=@DepoNo) THEN sth_miktar ELSE 0 END) -
                                                            SUM(CASE WHEN sth_tip IN (1,2) AND (@DepoNo=0 OR sth_cikis_depo_no=@DepoNo) THEN sth_miktar ELSE 0 END) Miktar
                                                     FROM STOK_HAREKETLERI WITH (NOLOCK)
                                                     WHERE sth_iptal=0 AND sth_tarih<@BitisTarihi AND
                                                           (@DepoNo=0 OR sth_giris_depo_no=@DepoNo OR sth_cikis_depo_no=@DepoNo)
                                                     GROUP BY sth_stok_kod) H ON H.sth_stok_kod=S.sto_kod
                                               WHERE S.sto_pasif_fl=0
                                               GROUP BY {0}, {1}
                                               HAVING (MAX(H.SonHareketTarihi) IS NULL OR MAX(H.SonHareketTarihi)<@BaslangicTarihi) AND
                                                      (@SifirlarListelenmesin=0 OR SUM(ISNULL(H.Miktar,0))<>0)
                                               ORDER BY Isim", kodAlani, isimAlani, grupBaglantisi);

                // Type 0 rows add to the entry depot, type 1 rows subtract from the exit depot,
                // and type 2 rows do both. Moving 10 from depot 1 to depot 2 gives +10 for depot
                // 2, −10 for depot 1 and 0 under Genel. Cancelled rows and passive stocks are
                // ignored. Movements after the end day are also ignored, so a stock that moved
                // only after it is still listed.
                gcDetaylar.DataSource = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sorgu).Tables[0];
                DurumAyarla(String.Format("{0} kayıt listelenmiştir.", gvDetaylar.RowCount), Color.DarkGreen);
            }
            catch (Exception ex)
            {
                DurumAyarla("Hareket görmeyen kayıtlar alınırken bir hata meydana geldi.", Color.DarkRed);
                MessageBox.Show("Hareket görmeyen gruplar/stoklar alınırken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", String.Format("HATA: {0}", ex.Message));
            }
            // Reached after success and failure alike, since the catch handles every exception.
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
