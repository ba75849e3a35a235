/*
 * Lists operation log records for a chosen date range. The constructor sets both pickers to the
 * server's current day. The Raporla click sets the start and end parameters on the shared
 * SqlHelper.SyncConn connection, runs one query that joins branch, user and operation names, and
 * binds the first result table to the grid. Grid columns match the query's aliases, so renaming an
 * alias empties its column. Errors go to a message box and to the log.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Data;

using SyncMerkez.Classes;

#endregion

namespace SyncMerkez.Forms
{
    /// <summary>
    /// İşlem logları için form
    /// </summary>
    public partial class FrmIslemLoglari : Form
    {
        #region Constructors

        public FrmIslemLoglari()
        {
            InitializeComponent();
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        #endregion

        #region Raporlama

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                #region Filtreler

                // Both parameter slots must be filled before ExecuteDataSet runs, since the query
                // refers to both names.
                SqlHelper.SyncConn.CreateParameters(2);
                SqlHelper.SyncConn.AddParameters(0, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // The end bound is the last datetime tick of the chosen end day, so the inclusive
                // BETWEEN covers that whole day; for example, 5 March becomes 5 March
                // 23:59:59.997.
                SqlHelper.SyncConn.AddParameters(1, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3));

                #endregion

                // Rows whose operation ID is 4 get a fixed sentence appended to their description.
                // Any other ID, or a missing operation, shows the description unchanged. Missing
                // branch, user or operation names show '---'.
                string sqlSorgu = @"SELECT ISNULL(S.SubeAdi,'---') SubeAdi,
                                        ISNULL(K.AdSoyad,'---') KullaniciAdSoyad,
                                        ISNULL(I.Aciklama,'---') IslemAciklamasi,
                                        CASE WHEN I.IslemID=4 THEN IL.Aciklama + ' cari koduna ait etiket bastırıldı.' 
                                             ELSE IL.Aciklama END IslemDetayi ,
                                        IslemTarihi 
                                 FROM ISLEM_LOGLARI IL LEFT JOIN SUBELER S ON IL.Fk_SubeID=S.SubeID 
                                                       LEFT JOIN KULLANICILAR K ON IL.Fk_KullaniciID=K.KullaniciID 
                                                       LEFT JOIN ISLEMLER I ON IL.Fk_IslemID=I.IslemID 
                                 WHERE IslemTarihi BETWEEN @BaslangicTarihi AND @BitisTarihi 
                                 ORDER BY IslemTarihi DESC";

                dgvIslemLoglari.DataSource = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, sqlSorgu).Tables[0];

            }
            catch (Exception ex)
            {
                MessageBox.Show("İşlem logları alınırken bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", string.Format("HATA: {0}", ex.Message));
            }
        }

        #endregion
    }
}
