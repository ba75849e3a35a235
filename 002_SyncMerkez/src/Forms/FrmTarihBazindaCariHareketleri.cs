/*
 * Lists current-account movements whose last-update time falls within a chosen date range, shown
 * in a read-only grid. The constructor presets both date pickers from the server, and the report
 * button sends one parameterized query over SqlHelper.UzakMikroConn and binds the first result
 * table to the grid. A failure is written to the log and shown to the user instead of propagating.
 */
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmTarihBazindaCariHareketleri : Form
    {
        public FrmTarihBazindaCariHareketleri()
        {
            InitializeComponent();

            // Both pickers start on the same server-side day, so a first report with no changes
            // covers just that one day.
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                // Each alias matches a grid column's DataPropertyName, which is how values reach
                // their columns. Rows that agree on every GROUP BY column merge into one row with
                // their amounts summed. Results sort by long document-type name, then newest
                // update first.
                string Sql = @"SELECT dbo.fn_CariHarEvrTipUzun(cha_evrak_tip) EvrakTipi,
                                        cha_evrakno_seri EvrakNoSeri,
                                        cha_evrakno_sira EvrakNoSira,
                                        cha_tarihi EvrakTarihi,
                                        dbo.fn_CariCins(cha_cari_cins) CariCinsi,
                                        dbo.fn_CarininIsminiBul(cha_cari_cins,cha_kod) CariIsmi,
                                        SUM(cha_meblag) Meblag,
                                        dbo.fn_CariHarTip(cha_tip) HareketTipi,
                                        dbo.fn_CariHarCins(cha_cinsi) Cinsi,
                                        dbo.fn_CariHarPoz(cha_tpoz) AcikKapali,
                                        dbo.fn_NormalIade(cha_normal_Iade) NormalIade,
                                        dbo.fn_CarininIsminiBul(0,cha_ciro_cari_kodu) CiroCariIsmi,
                                        dbo.fn_KullaniciAdi(cha_lastup_user) SonGuncelleyen,
                                        cha_lastup_date SonGuncellemeTarihi 
                                 FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK, INDEX = NDX_CARI_HESAP_HAREKETLERI_04) 
                                 WHERE (cha_lastup_date BETWEEN @BaslangicTarihi AND @BitisTarihi) 
                                 GROUP BY cha_evrak_tip,cha_evrakno_seri,cha_evrakno_sira,cha_tarihi,cha_tip,cha_cinsi,cha_cari_cins,cha_kod,cha_tpoz,cha_normal_Iade,cha_ciro_cari_kodu,cha_lastup_user,cha_lastup_date 
                                 ORDER BY dbo.fn_CariHarEvrTipUzun(cha_evrak_tip),cha_lastup_date DESC";

                // The count of 2 matches the indexes 0 and 1 filled below.
                SqlHelper.UzakMikroConn.CreateParameters(2);
                // Taking .Date drops the time, so 3 Jan 14:20 becomes 3 Jan 00:00 and the whole
                // start day is included.
                SqlHelper.UzakMikroConn.AddParameters(0, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // BETWEEN is inclusive, so the end bound is the last datetime tick of the chosen
                // day. An end date of 5 Jan becomes 5 Jan 23:59:59.997, which keeps changes made
                // late on 5 Jan.
                SqlHelper.UzakMikroConn.AddParameters(1, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3));

                // If the start date is after the end date, BETWEEN matches nothing and the grid
                // shows no rows.
                dgvCariHareketleri.DataSource = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, Sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The grid's DataSource is not reassigned on failure, so rows from an earlier
                // report stay visible.
                CommonHelper.WriteLog("btnRaporla_Click()", string.Format("HATA: {0}", ex.Message));
                MessageBox.Show("Cari hareketler listelenirken bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
