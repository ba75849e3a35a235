using DevExpress.Export;
using DevExpress.XtraEditors;
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmStokSiparisAnalizi : Form
    {
        public FrmStokSiparisAnalizi()
        {
            InitializeComponent();
            DepolariYukle();

            // The end date comes from the server, so the default range does not depend on the
            // client clock.
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
            // The default range covers the seven days before the end date, plus the end day
            // itself.
            dtpBaslangicTarihi.Value = dtpBitisTarihi.Value.AddDays(-7);

            // This is a static setting, so it changes the export type for every later export in
            // the process, not only this form's.
            ExportSettings.DefaultExportType = ExportType.WYSIWYG;
        }

        #region METOTLAR

        private void DepolariYukle()
        {
            DataTable dtDepo = SqlHelper.DepolariAl();
            cmbDepo.Items.Clear();
            foreach (DataRow row in dtDepo.Rows)
            {
                cmbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
            }
            // With no depots, the selection stays at -1 and reporting fails in the catch block.
            cmbDepo.SelectedIndex = ((cmbDepo.Items.Count > 0) ? 0 : (-1));
        }

        private void DurumAyarla(string durum, Color renk)
        {
            lblDurum.Text = durum;
            lblDurum.ForeColor = renk;
            // Lets the label repaint before the caller blocks the UI thread with a long query; it
            // also processes any other pending input.
            Application.DoEvents();
        }
        #endregion

        #region FORM EVENT'LERİ
        private void FrmStokSiparisAnalizi_Shown(object sender, EventArgs e)
        {
            // As in FrmSiparisMiktarlari: the form closes when no order group is defined.
            foreach (DataRow row in SqlHelper.SiparisGruplariniAl().Rows)
            {
                cmbSiparisGrubu.Items.Add(new ListItem(row["GrupIsmi"].ToString(), row["GrupID"]));
            }

            if (cmbSiparisGrubu.Items.Count > 0)
            {
                cmbSiparisGrubu.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("Tanımlı sipariş grubu bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }
        #endregion

        #region BUTON EVENT'LERİ
        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // Disabled first because DurumAyarla pumps messages, and a queued second click could
            // otherwise start the report again while this one runs.
            btnRaporla.Enabled = false;
            DurumAyarla("Sipariş miktarları hesaplanıyor, lütfen bekleyiniz...", Color.Blue);
            try
            {
                // The count must match the parameter indexes 0 to 3 added below.
                SqlHelper.UzakMikroConn.CreateParameters(4);
                // If either combo has no selection, the cast yields null and this throws; the
                // catch block reports it like any query error.
                SqlHelper.UzakMikroConn.AddParameters(0, "@GrupID", Convert.ToInt32((cmbSiparisGrubu.SelectedItem as ListItem).Value));
                SqlHelper.UzakMikroConn.AddParameters(1, "@DepoNo", Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value));
                // Only the date part is sent. The query adds one day to @BitisTarihi and uses "<",
                // so every movement on the end day is included.
                SqlHelper.UzakMikroConn.AddParameters(2, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                SqlHelper.UzakMikroConn.AddParameters(3, "@BitisTarihi", dtpBitisTarihi.Value.Date);

                // The group's stocks (sync DB) with their net sales in the depot over the period (sales out of the depot
                // less returns into it), the quantity on hand at the end date and the last delivery into the depot.
                string sorgu = String.Format(@"SELECT SS.StokKodu,
                                                      S.sto_isim StokIsmi,
                                                      ISNULL(SH.SatisMiktari,0) SatisMiktari,
                                                      dbo.DinamikSiparisEldekiMiktar(SS.StokKodu,@DepoNo,@BitisTarihi) EldekiMiktar,
                                                      dbo.DinamikSonSiparisMiktari(SS.StokKodu,@DepoNo,@BitisTarihi) SonSiparisMiktari
                                               FROM {0}.dbo.SIPARIS_STOKLARI SS LEFT JOIN
                                                    STOKLAR S WITH (NOLOCK) ON S.sto_kod=SS.StokKodu COLLATE Turkish_CI_AS LEFT JOIN
                                                    (SELECT sth_stok_kod,
                                                            SUM(CASE WHEN sth_tip=1 THEN sth_miktar ELSE -sth_miktar END) SatisMiktari
                                                     FROM STOK_HAREKETLERI WITH (NOLOCK)
                                                     WHERE sth_iptal=0 AND sth_cins IN (0,1) AND
                                                           sth_tarih>=@BaslangicTarihi AND sth_tarih<DATEADD(DAY,1,@BitisTarihi) AND
                                                           ((sth_tip=1 AND sth_normal_iade=0 AND sth_evraktip IN (1,4) AND sth_cikis_depo_no=@DepoNo) OR
                                                            (sth_tip=0 AND sth_normal_iade=1 AND sth_evraktip IN (3,13) AND sth_giris_depo_no=@DepoNo))
                                                     GROUP BY sth_stok_kod) SH ON SH.sth_stok_kod=S.sto_kod
                                               WHERE SS.Fk_GrupID=@GrupID
                                               ORDER BY S.sto_isim", Ayarlar.DinamikVeritabaniAdi);

                // The query returns a single result set, and the suggested order column is
                // computed here rather than in SQL.
                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sorgu).Tables[0];
                dt.Columns.Add("SiparisMiktari", typeof(double));

                // Suggested order: what the period sold, less what is on hand; never below 0. E.g. 30 sold, 12 on hand -> 18.
                foreach (DataRow row in dt.Rows)
                {
                    row["SiparisMiktari"] = Math.Max(0, Convert.ToDouble(row["SatisMiktari"]) - Convert.ToDouble(row["EldekiMiktar"]));
                }

                gcDetaylar.DataSource = dt;
                DurumAyarla(String.Format("{0} stok listelenmiştir.", gvDetaylar.RowCount), Color.DarkGreen);
            }
            catch (Exception ex)
            {
                DurumAyarla("Sipariş miktarları hesaplanırken bir hata meydana geldi.", Color.DarkRed);
                MessageBox.Show("Stok sipariş miktarları hesaplanırken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", String.Format("HATA: {0}", ex.Message));
            }
            // Reached on both success and failure, because the catch block does not rethrow.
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
