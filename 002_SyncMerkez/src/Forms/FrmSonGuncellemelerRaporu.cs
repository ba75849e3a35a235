/*
 * Builds a per-branch report that compares the last remote stock update time with each branch's
 * last cash register transfer, scale transfer and label print times read from ISLEM_LOGLARI. The
 * Shown handler starts the five-minute timer and runs one refresh at once, and every later tick
 * clears the grid and rebuilds it. A cell turns OrangeRed when the stock date is later than that
 * operation's date and GreenYellow otherwise. A shared flag stops two refreshes from overlapping.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmSonGuncellemelerRaporu : Form
    {
        public FrmSonGuncellemelerRaporu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks re-entry. Application.DoEvents inside the loop lets queued events run, so a Tick
        /// could otherwise start a second refresh in the middle of the loop. The flag is reset in
        /// finally so that a failed refresh does not block later ones.
        /// </summary>
        bool timerCalisiyor = false;
        private void tmrSonIslemTarihleriniGetir_Tick(object sender, EventArgs e)
        {
            if (timerCalisiyor) return;

            Cursor.Current = Cursors.WaitCursor;
            timerCalisiyor = true;
            try
            {
                dgvSonIslemTarihleri.Rows.Clear();

                // Read once per refresh, so every row shows this same stock date and is compared
                // against it.
                DateTime sonUzakKayitTarihi = SqlHelper.SonUzakKayitTarihiniAl();

                DataTable dt = SqlHelper.SubeleriAl(false);
                foreach (DataRow dr in dt.Rows)
                {
                    // A branch with no log for an operation keeps DateTime.MinValue, because MAX
                    // over no rows returns DBNull. Any real stock date is later than that, so the
                    // cell turns OrangeRed.
                    DateTime sonKasaAktarimTarihi = DateTime.MinValue;
                    DateTime sonTeraziAktarimTarihi = DateTime.MinValue;
                    DateTime sonEtiketBasimTarihi = DateTime.MinValue;

                    try
                    {
                        //Son Kasa Aktarım
                        SqlHelper.SyncConn.CreateParameters(1);
                        // The single @SubeID parameter is created once and reused by all three
                        // queries below, which differ only in Fk_IslemID (1, 2 and 3).
                        SqlHelper.SyncConn.AddParameters(0, "@SubeID", Convert.ToInt32(dr["SubeID"]));
                        string query = @"SELECT MAX(IslemTarihi) 
                                         FROM ISLEM_LOGLARI 
                                         WHERE Fk_SubeID=@SubeID AND Fk_IslemID=1";
                        object scalar = SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, query);
                        if (scalar != null && scalar != DBNull.Value)
                            sonKasaAktarimTarihi = Convert.ToDateTime(scalar);

                        //Son Terazi Aktarım
                        query = @"SELECT MAX(IslemTarihi) 
                                  FROM ISLEM_LOGLARI 
                                  WHERE Fk_SubeID=@SubeID AND Fk_IslemID=2";
                        scalar = SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, query);
                        if (scalar != null && scalar != DBNull.Value)
                            sonTeraziAktarimTarihi = Convert.ToDateTime(scalar);

                        //Son Etiket Basım
                        query = @"SELECT MAX(IslemTarihi) 
                                  FROM ISLEM_LOGLARI 
                                  WHERE Fk_SubeID=@SubeID AND Fk_IslemID=3";
                        scalar = SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, query);
                        if (scalar != null && scalar != DBNull.Value)
                            sonEtiketBasimTarihi = Convert.ToDateTime(scalar);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Son işlem tarihleri alınırken bir hata meydana geldi." + "\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        CommonHelper.WriteLog("tmrSonIslemTarihleriniGetir_Tick()", string.Format("HATA: {0}", ex.Message));
                        // break ends the whole loop, not just this branch. The failing branch gets
                        // no row and later branches are skipped, while rows already added stay in
                        // the grid.
                        break;
                    }

                    dgvSonIslemTarihleri.Rows.Add(dr["SubeAdi"].ToString(), sonUzakKayitTarihi, sonKasaAktarimTarihi, sonTeraziAktarimTarihi, sonEtiketBasimTarihi);

                    // Rows.Count - 1 is the row just added, because AllowUserToAddRows is false
                    // and the grid has no trailing new-row placeholder.
                    dgvSonIslemTarihleri.Rows[dgvSonIslemTarihleri.Rows.Count - 1].Cells["clmSubeAdi"].Style.BackColor = System.Drawing.Color.LightSkyBlue;
                    dgvSonIslemTarihleri.Rows[dgvSonIslemTarihleri.Rows.Count - 1].Cells["clmSonStokGuncellemeTarihi"].Style.BackColor = System.Drawing.Color.LightSkyBlue;

                    // Only a strictly later stock date counts as stale. With stock at 10:00 and a
                    // cash transfer at 09:30 the cell is OrangeRed, while equal times get
                    // GreenYellow.
                    if (sonUzakKayitTarihi > sonKasaAktarimTarihi)
                        dgvSonIslemTarihleri.Rows[dgvSonIslemTarihleri.Rows.Count - 1].Cells["clmSonKasaAktarimTarihi"].Style.BackColor = System.Drawing.Color.OrangeRed;
                    else
                        dgvSonIslemTarihleri.Rows[dgvSonIslemTarihleri.Rows.Count - 1].Cells["clmSonKasaAktarimTarihi"].Style.BackColor = System.Drawing.Color.GreenYellow;

                    if (sonUzakKayitTarihi > sonTeraziAktarimTarihi)
                        dgvSonIslemTarihleri.Rows[dgvSonIslemTarihleri.Rows.Count - 1].Cells["clmSonTeraziAktarimTarihi"].Style.BackColor = System.Drawing.Color.OrangeRed;
                    else
                        dgvSonIslemTarihleri.Rows[dgvSonIslemTarihleri.Rows.Count - 1].Cells["clmSonTeraziAktarimTarihi"].Style.BackColor = System.Drawing.Color.GreenYellow;

                    if (sonUzakKayitTarihi > sonEtiketBasimTarihi)
                        dgvSonIslemTarihleri.Rows[dgvSonIslemTarihleri.Rows.Count - 1].Cells["clmSonEtiketBasimTarihi"].Style.BackColor = System.Drawing.Color.OrangeRed;
                    else
                        dgvSonIslemTarihleri.Rows[dgvSonIslemTarihleri.Rows.Count - 1].Cells["clmSonEtiketBasimTarihi"].Style.BackColor = System.Drawing.Color.GreenYellow;

                    // Lets the grid repaint row by row during the queries, which is why the
                    // timerCalisiyor guard is needed.
                    Application.DoEvents();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                timerCalisiyor = false;
            }
        }

        private void FrmSonGuncellemelerRaporu_Shown(object sender, EventArgs e)
        {
            tmrSonIslemTarihleriniGetir.Enabled = true;
            // Enabling the timer alone would wait the full 300000 ms interval before the first
            // fill, so the handler is also called directly with null arguments, which it never
            // reads.
            tmrSonIslemTarihleriniGetir_Tick(null, null);
        }
    }
}
