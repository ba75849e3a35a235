/*
 * Lists the stock cards on the remote database that were changed after the last logged register
 * transfer for a chosen branch. The constructor fills the branch combo box. The report button then
 * reads that branch's latest transfer time and its depot number from the sync connection. It
 * passes both as parameters to a query on the remote connection and binds the resulting table to
 * the grid. The date label turns green when no rows come back and dark red otherwise.
 */
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmAktarilmayanStokKartlari : Form
    {
        public FrmAktarilmayanStokKartlari()
        {
            InitializeComponent();
           
            DepolariYukle();
        }

        #region Depolari Yükle

        private void DepolariYukle()
        {
            DataTable subeler = SqlHelper.SubeleriAl(false);
            
            foreach (DataRow row in subeler.Rows)
            {
                // Each item shows SubeAdi and carries SubeID as its value, which btnRaporla_Click
                // converts to int for the @SubeID parameter.
                cmbSube.Items.Add(new ListItem(row["SubeAdi"].ToString(), row["SubeID"]));
            }
            // The first branch is preselected, so the report button always has an item to read.
            // With an empty branch table, setting index 0 throws ArgumentOutOfRangeException.
            cmbSube.SelectedIndex = 0;
        }

        #endregion

        #region Raporla

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // The cursor is reset after the try/catch, so it returns to default whether the report
            // succeeds or fails.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                #region Kasa Aktarım Tarihini Bul

                // The single @SubeID parameter is not recreated before the SUBELER query, so that
                // second query reuses it.
                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@SubeID", Convert.ToInt32((cmbSube.SelectedItem as ListItem).Value));
                string sqlCommand = "SELECT MAX(IslemTarihi) \r\n" +
                                   "                                 FROM ISLEM_LOGLARI \r\n" +
                                   "                                 WHERE Fk_SubeID=@SubeID AND Fk_IslemID=1";
                object sonKasaAktarimTarihiTemp = SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, sqlCommand);
                // MAX returns DBNull when the branch has no log rows with Fk_IslemID=1. The date
                // then stays 01.01.1900, so every active card with a later update date is listed.
                DateTime sonKasaAktarimTarihi = new DateTime(1900, 01, 01);
                if (sonKasaAktarimTarihiTemp != null && sonKasaAktarimTarihiTemp != DBNull.Value)
                    sonKasaAktarimTarihi = Convert.ToDateTime(sonKasaAktarimTarihiTemp);
                lblSonKasaAktarimTarihi2.Text = string.Format("{0:dd.MM.yyyy HH:mm:ss}", sonKasaAktarimTarihi);

                #endregion

                #region Depo Numarasını Bul

                sqlCommand = "SELECT DepoSiraNo \r\n" +
                             "                          FROM SUBELER \r\n" +
                             "                          WHERE SubeID=@SubeID";
                int depoNo = Convert.ToInt32(SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, sqlCommand));

                #endregion

                #region Matematik Kasaya Aktarım Yapılmayan Stok Kartlarını Bul

                SqlHelper.UzakMikroConn.CreateParameters(2);
                SqlHelper.UzakMikroConn.AddParameters(0, "@DepoNo", depoNo);
                SqlHelper.UzakMikroConn.AddParameters(1, "@SonKasaAktarimTarihi", sonKasaAktarimTarihi);
                // Returns active cards updated after the transfer time, newest first. The price
                // comes from list 1 for the depot and is 0 when missing. The barcode is the TOP 1
                // match per stock. The column aliases match the grid columns' DataPropertyName
                // values.
                sqlCommand = "SELECT DISTINCT S.sto_kod,\r\n                                          BT.bar_kodu,\r\n" +
                             "                                          S.sto_isim,\r\n" +
                             "                                          ISNULL(SSFL1.sfiyat_fiyati,0) fiyat1,\r\n" +
                             "                                          S.sto_lastup_date son_guncelleme_tarihi \r\n" +
                             "                          FROM STOKLAR S LEFT JOIN STOK_SATIS_FIYAT_LISTELERI SSFL1 ON S.sto_kod=SSFL1.sfiyat_stokkod AND \r\n" +
                             "                                                                                       SSFL1.sfiyat_deposirano=@DepoNo AND \r\n" +
                             "                                                                                       SSFL1.sfiyat_listesirano=1 \r\n" +
                             "                                         LEFT JOIN BARKOD_TANIMLARI BT ON BT.bar_kodu=(SELECT TOP 1 BT2.bar_kodu \r\n" +
                             "                                                                                       FROM BARKOD_TANIMLARI BT2 \r\n" +
                             "                                                                                       WHERE BT2.bar_stokkodu=S.sto_kod) \r\n" +
                             "                          WHERE (S.sto_pasif_fl=0) AND (S.sto_lastup_date>@SonKasaAktarimTarihi) \r\n" +
                             "                          ORDER BY S.sto_lastup_date DESC";
                dgvStokKartlari.DataSource = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sqlCommand).Tables[0];

                #endregion

                // AllowUserToAddRows is false, so Rows.Count equals the number of returned
                // records.
                if (dgvStokKartlari.Rows.Count == 0)
                    lblSonKasaAktarimTarihi2.ForeColor = Color.DarkGreen;
                else
                    lblSonKasaAktarimTarihi2.ForeColor = Color.DarkRed;
                lblSonKasaAktarimTarihi.Visible = lblSonKasaAktarimTarihi2.Visible = true;
            }
            catch (Exception ex)
            {
                // On failure the grid and labels keep their previous contents; the message is
                // shown and also written to the log.
                MessageBox.Show("Kasa aktarımı yapılmayan stok kartları alınırken bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", string.Format("HATA: {0}", ex.Message));
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion
    }
}
