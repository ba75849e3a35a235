/*
 * Shows login records for a chosen date range. The constructor sets both date pickers to the
 * server's current day via SqlHelper. Clicking Raporla puts two parameters on the shared
 * SqlHelper.SyncConn connection, runs one query and binds its first table to the grid. The grid's
 * columns pick fields by the query's aliases. Failures are shown to the user and written to the
 * log.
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
    /// Giriş logları için form
    /// </summary>
    public partial class FrmGirisLoglari : Form
    {
        #region Constructors

        public FrmGirisLoglari()
        {
            InitializeComponent();
            // Both pickers start on the same day, so the first report covers just that one day.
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

                // Parameters are set on the shared connection right before the query that uses
                // them. Slot 0 is the start bound and slot 1 the end bound, matching the two names
                // in the WHERE clause.
                SqlHelper.SyncConn.CreateParameters(2);
                SqlHelper.SyncConn.AddParameters(0, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // The range starts at midnight of the first day and ends at the last datetime tick
                // of the last day, so BETWEEN includes both whole days; for example, 5 March ends
                // at 23:59:59.997.
                SqlHelper.SyncConn.AddParameters(1, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3));

                #endregion

                // Left joins keep log rows whose branch or user is missing and show '---' for
                // them; rows come newest first.
                string sqlSorgu = @"SELECT ISNULL(S.SubeAdi,'---') SubeAdi,
                                        ISNULL(K.AdSoyad,'---') KullaniciAdSoyad,
                                        ISNULL(GL.VeritabaniKodu,'---') VeritabaniKodu,
                                        GirisTarihi 
                                 FROM GIRIS_LOGLARI GL LEFT JOIN SUBELER S ON GL.Fk_SubeID=S.SubeID 
                                                       LEFT JOIN KULLANICILAR K ON GL.Fk_KullaniciID=K.KullaniciID 
                                 WHERE GirisTarihi BETWEEN @BaslangicTarihi AND @BitisTarihi 
                                 ORDER BY GirisTarihi DESC";


                dgvGirisLoglari.DataSource = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, sqlSorgu).Tables[0];

            }
            catch (Exception ex)
            {
                // On failure the grid keeps whatever it showed before.
                MessageBox.Show("Giriş logları alınırken bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", string.Format("HATA: {0}", ex.Message));
            }
        }

        #endregion
    }
}
