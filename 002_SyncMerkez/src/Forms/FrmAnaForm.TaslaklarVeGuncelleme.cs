/*
 * Handlers for the main ribbon window. One button reloads each active print-parameter row's draft
 * file from disk into the database. Three buttons open report windows as MDI children, each at
 * most one at a time. Another button hands off to the program updater, and Ctrl+Alt+D opens a
 * separate form. The database work shares the SqlHelper.SyncConn helper, where parameters are set
 * on the helper before the command runs.
 */
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmAnaForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Only rows with Durum = 1 are read; each row's file bytes go into its Taslak column,
        /// matched by EvrakYazdirmaParametreID. With three rows and one missing path, two rows are
        /// updated, one line is logged, and the user sees the success message followed by the
        /// warning.
        /// </summary>
        private void btnEvrakTaslakDosyalariniYukle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult dlg = DialogResult.None;
            dlg = MessageBox.Show("Tüm evrak taslak dosyaları tekrar veritabanına yüklenecektir, devam edilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Only a Yes answer starts the upload; No shows a cancel notice.
            if (dlg == DialogResult.Yes)
            {
                try
                {
                    string strQuery = @"SELECT EvrakYazdirmaParametreID,TaslakDosyaYolu
                                       FROM EVRAK_YAZDIRMA_PARAMETRELERI
                                       WHERE Durum = 1";
                    // Only the first table of the returned data set is used.
                    DataTable dtEvrakTaslakYollari = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, strQuery).Tables[0];
                    // Set by any row whose file is missing, so the warning is shown once, after
                    // the whole loop.
                    bool dosyaBulunamadi = false;
                    foreach (DataRow dr in dtEvrakTaslakYollari.Rows)
                    {
                        // Declared outside the inner try so the catch block can log the path that
                        // failed.
                        string dosyaYolu = string.Empty;
                        try
                        {
                            int evrakYazdirmaParametreID = Convert.ToInt32(dr["EvrakYazdirmaParametreID"]);
                            dosyaYolu = Convert.ToString(dr["TaslakDosyaYolu"]);
                            // A missing file, folder or path is handled per row, so that row is
                            // skipped and the loop goes on; any other read or database error
                            // leaves the loop and reaches the outer catch.
                            var file = File.ReadAllBytes(dosyaYolu);

                            string strQueryUpdate = "Update EVRAK_YAZDIRMA_PARAMETRELERI Set Taslak=@Taslak Where EvrakYazdirmaParametreID=@EvrakYazdirmaParametreID ";
                            // The helper holds parameters between calls, so the two slots are
                            // created anew for each row and filled at indexes 0 and 1 before the
                            // update runs.
                            SqlHelper.SyncConn.CreateParameters(2);
                            SqlHelper.SyncConn.AddParameters(0, "@EvrakYazdirmaParametreID", evrakYazdirmaParametreID);
                            SqlHelper.SyncConn.AddParameters(1, "@Taslak", file);
                            SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, strQueryUpdate);
                        }
                        catch (Exception ex) when (ex is FileNotFoundException || ex is DirectoryNotFoundException || ex is ArgumentException)
                        {
                            dosyaBulunamadi = true;
                            CommonHelper.WriteLog("btnTasarimlariYukle()", string.Format("Taslak dosyası bulunamadı : {0}", dosyaYolu));
                        }

                    }
                    // This message appears even when some files were skipped; the flag below adds
                    // the warning in that case.
                    MessageBox.Show("İşlem Başarılı.Tüm evrak dosyalar veritabanına yüklendi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (dosyaBulunamadi)
                        MessageBox.Show("Bulunamayan evrak taslak dosyası var. Lütfen evrak taslak dosyanızı kontrol ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Taslak evrak dosyaları veritabanına yüklenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The exception is logged after the dialog and not passed on to the event
                    // dispatcher, so the user sees only the error message.
                    CommonHelper.WriteLog("btnTasarimlariYukle()", ex.ToString());
                }
            }
            else if (dlg == DialogResult.No)
                MessageBox.Show("İşlem iptal edildi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// If a FrmStokSiparisAnalizi child is already open, it is brought to the front and the
        /// method returns, so no second copy is made.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var item1 in MdiChildren)
            {
                if (item1 is FrmStokSiparisAnalizi)
                {
                    item1.Activate();
                    return;
                }
            }

            FrmStokSiparisAnalizi frmDashboard = new FrmStokSiparisAnalizi();
            // Setting MdiParent before Show makes the form open inside this window; it is
            // maximized after it appears.
            frmDashboard.MdiParent = this;
            frmDashboard.Show();
            frmDashboard.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Same single-instance pattern as the handler above, for FrmPivotRapor.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var item1 in MdiChildren)
            {
                if (item1 is FrmPivotRapor)
                {
                    item1.Activate();
                    return;
                }
            }

            FrmPivotRapor frmPivotRapor = new FrmPivotRapor();
            frmPivotRapor.MdiParent = this;
            frmPivotRapor.Show();
            frmPivotRapor.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Same single-instance pattern, for FrmGrupSatisPieRapor.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var item1 in MdiChildren)
            {
                if (item1 is FrmGrupSatisPieRapor)
                {
                    item1.Activate();
                    return;
                }
            }

            FrmGrupSatisPieRapor frmGrupSatisPieRapor = new FrmGrupSatisPieRapor();
            frmGrupSatisPieRapor.MdiParent = this;
            frmGrupSatisPieRapor.Show();
            frmGrupSatisPieRapor.WindowState = FormWindowState.Maximized;

        }

        private void barItemUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All update logic is in ProgramUpdate.StartUpdate; this handler only calls it.
            Classes.ProgramUpdate.StartUpdate();
        }

        private void FrmAnaForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The D key counts only when Control and Alt are both held down.
            if (e.KeyCode == Keys.D && e.Control && e.Alt)
            {
                // Form1 has no MDI parent, so it opens as a separate window, and each key press
                // creates a new instance.
                Form1 form1 = new Form1();
                form1.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose; base.Dispose runs
            // in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
