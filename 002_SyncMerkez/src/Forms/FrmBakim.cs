/*
 * Deletes login and operation log rows older than seven days by server time, for whichever of the
 * two checkboxes are ticked. Ticking either box enables the run button, and each delete's progress
 * is reported in the list box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmBakim : Form
    {
        public FrmBakim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The button is disabled first so it can't be clicked again while DoEvents processes
        /// messages mid-run; it is enabled again after success or a caught error.
        /// </summary>
        private void btnBakimYap_Click(object sender, EventArgs e)
        {
            btnBakimYap.Enabled = false;
            lstYapilanIslemler.Items.Clear();

            try
            {
                if (chbGirisLoglariniTemizle.Checked)
                {
                    lstYapilanIslemler.Items.Add("Giriş logları siliniyor...");
                    // Pumps messages so the status line is painted before the blocking delete.
                    Application.DoEvents();

                    SqlHelper.SyncConn.CreateParameters(1);
                    // The cutoff comes from the server clock, so a server date of the 10th removes
                    // rows dated before the 3rd.
                    SqlHelper.SyncConn.AddParameters(0, "@Tarih", SqlHelper.GetServerDate().AddDays(-7));
                    SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, @"DELETE FROM GIRIS_LOGLARI 
                                                                                       WHERE GirisTarihi<@Tarih");

                    lstYapilanIslemler.Items.Add("Giriş logları silindi.");
                    Application.DoEvents();
                }

                if (chbIslemLoglariniTemizle.Checked)
                {
                    lstYapilanIslemler.Items.Add("İşlem logları siliniyor...");
                    Application.DoEvents();

                    // Each delete sets up its own one-parameter list before binding @Tarih.
                    SqlHelper.SyncConn.CreateParameters(1);
                    SqlHelper.SyncConn.AddParameters(0, "@Tarih", SqlHelper.GetServerDate().AddDays(-7));
                    SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, @"DELETE FROM ISLEM_LOGLARI 
                                                                                       WHERE IslemTarihi<@Tarih");

                    lstYapilanIslemler.Items.Add("İşlem logları silindi.");
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bakım sırasında bir hata meydana geldi.\nHata: " + ex.Message,
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // An error skips any remaining delete and is both shown and logged.
                CommonHelper.WriteLog("btnBakimYap_Click()", string.Format("HATA: {0}", ex.Message));                
            }

            btnBakimYap.Enabled = true;
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the button usable only while at least one cleanup is selected.
            btnBakimYap.Enabled = chbGirisLoglariniTemizle.Checked || chbIslemLoglariniTemizle.Checked;
        }
    }
}
