/*
 * Ribbon click handlers of the main MDI form that open report, reconciliation, definition and
 * settings windows, plus two handlers that write print settings to the database. Most window
 * handlers first scan MdiChildren for an open instance of the target form type and activate it, so
 * each such form is open at most once; otherwise they create it, make this form its MDI parent,
 * show it and usually maximize it. A few handlers skip that scan or open a modal dialog instead.
 * The template upload handler reads each active template file from disk into
 * YAZDIRMA_PARAMETRELERI and clears Synced on the matching branch rows, and the branch copy
 * handler inserts missing print parameter rows for every branch; both use the shared
 * SqlHelper.SyncConn, whose parameter list is rebuilt before each command.
 */
using DevExpress.XtraEditors;
using SyncMerkez.Classes;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{    public partial class FrmAnaForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {        private void btnSatisHizmetMasrafKarlilikRaporu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Looks for an already open child of this type (or a subclass, since "is" is used).
            // The first match is brought to the front and the handler returns, so a second click
            // never creates a second window.
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmGunlukSatisKarlilikRaporu3)
                {
                    childForm.Activate();
                    return;
                }
            }

            // Only reached when no open child matched. Setting MdiParent before Show makes the
            // form open inside this window's MDI client area rather than as a separate top-level
            // window.
            var frm = new FrmGunlukSatisKarlilikRaporu3();
            frm.MdiParent = this;
            frm.Show();
            // Maximizing happens after Show, so the window is shown at its default size first and
            // then fills the MDI area. The fire report handlers further down set WindowState
            // before Show instead.
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnGunlukSatisKarlilikRaporu1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmGunlukSatisKarlilikRaporu1)
                {
                    childForm.Activate();
                    return;
                }
            }

            // This follows the same single-instance pattern as the handler above, and so do the
            // report, reconciliation and definition handlers that follow, unless a comment notes a
            // difference.
            var frm = new FrmGunlukSatisKarlilikRaporu1();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnGunlukSatisKarlilikRaporu2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmGunlukSatisKarlilikRaporu2)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmGunlukSatisKarlilikRaporu2();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnReyonSatisKarlilikRaporu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmReyonSatisKarlilikRaporu)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmReyonSatisKarlilikRaporu();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnMusteriSatisKarlilikRaporu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmMusteriSatisKarlilikRaporu)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmMusteriSatisKarlilikRaporu();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnSaticiSatisKarlilikRaporu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmSaticiSatisKarlilikRaporu)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmSaticiSatisKarlilikRaporu();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnStokSatisKarlilikRaporu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmStokSatisKarlilikRaporu)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmStokSatisKarlilikRaporu();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnReyonSatisKarlilikRaporu2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmReyonSatisKarlilikRaporu2)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmReyonSatisKarlilikRaporu2();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnEvrakKarAnalizi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmEvrakKarAnalizi)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmEvrakKarAnalizi();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnKasiyerMutabakatlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmKasiyerMutabakatlari)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmKasiyerMutabakatlari();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnMutabakatHasilatDagilimDekontu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmMutabakatHasilatDagilimDekontu)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmMutabakatHasilatDagilimDekontu();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnKasiyerAciklariRaporu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmKasiyerAciklariRaporu)
                {
                    childForm.Activate();
                    return;
                }
            }

            // Unlike most report forms here, this one receives the main form in its constructor,
            // so the child holds a reference to this FrmAnaForm in addition to its MdiParent.
            var frm = new FrmKasiyerAciklariRaporu(this);
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnNakitToplamlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmNakitToplamlariRaporu)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmNakitToplamlariRaporu();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnKasaGirisCikisRaporu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmKasaGirisCikisRaporu)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmKasaGirisCikisRaporu();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnAylikMutabakatRaporu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmAylikMutabakatRaporu)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmAylikMutabakatRaporu();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnGenelSatisToplamlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmGenelSatisToplamlari)
                {
                    childForm.Activate();
                    return;
                }
            }

            // Like the cashier shortage report, this form is constructed with a reference to the
            // main form.
            var frm = new FrmGenelSatisToplamlari(this);
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnGrupPrimTutarlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmGrupPrimTutarlari)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmGrupPrimTutarlari();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnDepoPrimTutarlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmDepoPrimTutarlari)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmDepoPrimTutarlari();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnSifreDegistirme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmSifreDegistirme)
                {
                    childForm.Activate();
                    return;
                }
            }

            // The password form is shown without changing WindowState, so it keeps its designed
            // size inside the MDI area.
            var frm = new FrmSifreDegistirme();
            frm.MdiParent = this;
            frm.Show();
        }        private void btnSube_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmSube)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmSube();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnKullanicilar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmKullanicilar)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmKullanicilar();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnKullaniciYetkiGruplari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmKullaniciYetkiGruplari)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmKullaniciYetkiGruplari();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnKullaniciYetkileri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmKullaniciYetkileri)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmKullaniciYetkileri();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnSiparisGruplari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmSiparisGruplari)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmSiparisGruplari();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnSiparisStoklari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmSiparisStoklari)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmSiparisStoklari();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnKasaTanimlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmKasaTanimlari)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmKasaTanimlari();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnOdemeTipleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmOdemeTipleri)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmOdemeTipleri();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnGrupPrimTanimlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmGrupPrimEslestirmeleri)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmGrupPrimEslestirmeleri();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnDepoPrimTanimlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmDepoPrimEslestirmeleri)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmDepoPrimEslestirmeleri();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }        private void btnBakim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmBakim)
                {
                    childForm.Activate();
                    return;
                }
            }

            // The maintenance form is also left at its designed size rather than maximized.
            var frm = new FrmBakim();
            frm.MdiParent = this;
            frm.Show();
        }        private void btnYazdirmaParametreleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // There is no MdiChildren scan here, so every click opens another instance of this
            // form alongside any already open.
            var frm = new FrmYazdirmaParametreleri();
            frm.MdiParent = this;
            frm.Show();
        }        private void btnEvrakYazdirmaParametreleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // As with the print parameters form, no lookup is done and repeated clicks create
            // additional instances.
            var frm = new FrmEvrakYazdirmaParametreleri();
            frm.MdiParent = this;
            frm.Show();
        }        private void btnSubeYazdirmaParametreleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ShowDialog opens the form modally and without an MdiParent. The call blocks until
            // the dialog closes, and the window is not an MDI child, so no duplicate check is
            // needed.
            var frm = new FrmSubeYazdirmaParametreleri();
            frm.ShowDialog();
        }        private void btnTasarimlariYukle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The upload only proceeds on Yes. No shows a cancellation notice, and no database
            // access happens before the user confirms.
            DialogResult result = DialogResult.None;
            result = System.Windows.Forms.MessageBox.Show(" Tüm taslak dosyaları tekrar veritabanına yüklenecektir, devam edilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                try
                {
                    #region SQL Queries
                    // Only rows with Durum = 1 are reloaded. Each row supplies the id to update
                    // and the disk path of its template file.
                    String SqlGetYazdirmaParametreleri = @"SELECT YazdirmaParametreID,TaslakDosyaYolu
                                       FROM YAZDIRMA_PARAMETRELERI
                                       WHERE Durum = 1";
                    // Set Taslak item in YAZDIRMA_PARAMETRELERI to taslak file
                    String SqlSetTaslak = @"Update YAZDIRMA_PARAMETRELERI Set Taslak=@Taslak Where YazdirmaParametreID=@YazdirmaParametreID ";
                    // Set Synced column to 0 when call SetTaslak method
                    String SqlSetSubeSynced = @"Update SUBE_YAZDIRMA_PARAMETRELERI Set Synced=0 Where Fk_YazdirmaParametresi=@YazdirmaParametreID ";
                    #endregion
                    // This query runs with no parameters, and the first result table is used. An
                    // error here, or any later error the inner filter does not accept, goes to the
                    // outer catch, which shows a failure message and logs the full exception text.
                    DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(System.Data.CommandType.Text, SqlGetYazdirmaParametreleri).Tables[0];
                    // This flag is set when any row's file could not be read, so the warning after
                    // the loop appears once, no matter how many files were missing.
                    Boolean fileNotFound = false;
                    foreach (DataRow row in dt.Rows)
                    {
                        // The path is declared outside the inner try so the catch can write it to
                        // the log.
                        string taslakDosyaYolu = string.Empty;
                        try
                        {
                            // A DBNull id would make Convert.ToInt32 throw InvalidCastException,
                            // which the filter below does not accept. Such a row therefore ends
                            // the whole loop through the outer handler.
                            int id = Convert.ToInt32(row["YazdirmaParametreID"]);
                            taslakDosyaYolu = Convert.ToString(row["TaslakDosyaYolu"]);
                            // The whole file is read into memory and stored as the Taslak blob.
                            // Because the read comes first, a missing file skips both updates for
                            // that row.
                            byte[] byteTaslak = File.ReadAllBytes(taslakDosyaYolu);
                            SqlSetTaslak = @"Update YAZDIRMA_PARAMETRELERI Set Taslak=@Taslak Where YazdirmaParametreID=@YazdirmaParametreID ";
                            // SyncConn keeps one shared parameter list. CreateParameters sizes it
                            // and AddParameters fills the slots by index, so each command must
                            // rebuild the list just before it runs, as happens here and again for
                            // the second update.
                            SqlHelper.SyncConn.CreateParameters(2);
                            SqlHelper.SyncConn.AddParameters(0, "@YazdirmaParametreID", id);
                            SqlHelper.SyncConn.AddParameters(1, "@Taslak", byteTaslak);
                            SqlHelper.SyncConn.ExecuteNonQuery(System.Data.CommandType.Text, SqlSetTaslak);
                            SqlSetSubeSynced = @"Update SUBE_YAZDIRMA_PARAMETRELERI Set Synced=0 Where Fk_YazdirmaParametresi=@YazdirmaParametreID ";
                            // After the template is stored, every SUBE_YAZDIRMA_PARAMETRELERI row
                            // that points at this parameter gets Synced = 0. This runs only if the
                            // Taslak update did not throw.
                            SqlHelper.SyncConn.CreateParameters(1);
                            SqlHelper.SyncConn.AddParameters(0, "@YazdirmaParametreID", id);
                            SqlHelper.SyncConn.ExecuteNonQuery(System.Data.CommandType.Text, SqlSetSubeSynced);
                        }
                        catch (Exception ex) when (ex is FileNotFoundException || ex is DirectoryNotFoundException || ex is ArgumentException)
                        {
                            // Only a missing file or directory, or an unusable path such as an
                            // empty one, is tolerated. The row is logged and skipped and the loop
                            // continues; any other exception leaves the loop.
                            fileNotFound = true;
                            CommonHelper.WriteLog("btnTasarimlariYukle()", string.Format("Taslak dosyası bulunamadı : {0}", taslakDosyaYolu));
                        }
                    }
                    // The success message appears after every completed loop, even when files were
                    // skipped. The missing-file warning then follows it.
                    System.Windows.Forms.MessageBox.Show("İşlem Başarılı.Tüm dosyalar veritabanına yüklendi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (fileNotFound)
                        System.Windows.Forms.MessageBox.Show("Bulunamayan taslak dosyası var. Lütfen taslak dosyanızı kontrol ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // This catch is reached when the query or any update fails, or when a row
                    // fails for a reason other than its path. The user sees a generic message, and
                    // the details go only to the log.
                    System.Windows.Forms.MessageBox.Show("Taslak dosyaları veritabanına yüklenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CommonHelper.WriteLog("btnTasarimlariYukle()", ex.ToString());
                }
            }
            else if (result == DialogResult.No)
                System.Windows.Forms.MessageBox.Show("İşlem iptal edildi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);


        }        private void btnFireAnalizi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmFireAnalizSecimi)
                {
                    childForm.Activate();
                    return;
                }
            }

            var frm = new FrmFireAnalizSecimi();
            frm.MdiParent = this;
            // Here WindowState is set before Show, so the form appears maximized from the start.
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }        private void btnFireRaporuCariBazli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                // FrmSaticiBazliFireRaporu serves two reports, so the type test alone cannot tell
                // them apart. The Tag string records which mode an open instance was made for,
                // which lets one fire view and one count-difference view be open at the same time.
                if (childForm is FrmSaticiBazliFireRaporu && childForm.Tag != null && childForm.Tag.ToString() == "FIRE")
                {
                    childForm.Activate();
                    return;
                }
            }

            // The mode passed to the constructor and the Tag assigned below must match the check
            // above. If they do not, a second click opens a duplicate instead of activating the
            // existing window.
            var frm = new FrmSaticiBazliFireRaporu(FireSayimFarki.Fire);
            frm.MdiParent = this;
            frm.Tag = "FIRE";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }        private void btnSayimFarkiRaporuCariBazli_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                // This is the same Tag-based lookup, keyed on SAYIM_FARKI, so it never activates a
                // window opened by the fire handler.
                if (childForm is FrmSaticiBazliFireRaporu && childForm.Tag != null && childForm.Tag.ToString() == "SAYIM_FARKI")
                {
                    childForm.Activate();
                    return;
                }
            }

            // This handler uses the count-difference mode with the matching SAYIM_FARKI tag.
            // Changing either value without the other breaks the single-instance lookup for this
            // report.
            var frm = new FrmSaticiBazliFireRaporu(FireSayimFarki.SayimFarki);
            frm.MdiParent = this;
            frm.Tag = "SAYIM_FARKI";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }        private void btnGenelAyarlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This is the usual single-instance check. If no settings form is open, one is opened
            // inside the MDI area without being maximized.
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is FrmGeneralSettings)
                {
                    childForm.Activate();
                    return;
                }
            }            var frm = new FrmGeneralSettings();            frm.MdiParent = this;            frm.Show();
        }        private void btnYazdirmaSubelereUygula_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The first answer decides whether anything is copied at all. No ends the handler
            // without any message or database access.
            DialogResult answer = XtraMessageBox.Show("Girilen şube parametreleri tüm şubelere uygulansın mı?", "Kopyalama İşlemi", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                // The same variable is reused for the second answer, which only selects the
                // printer path. Either answer goes on to the copy.
                answer = XtraMessageBox.Show("Şube yazıcı yolları boş bırakılsın mı?\r\nEvet'i seçerseniz şube program açılışında yazıcı seçimi yaptırılır.", "Kopyalama İşlemi", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                // Yes stores the NOT_ASSIGNED marker in every new row. No passes an empty string,
                // which the CASE in the query treats as "keep the source row's printer path".
                var yaziciYolu = answer == DialogResult.Yes ? "NOT_ASSIGNED" : string.Empty;
                // The query pairs every existing SUBE_YAZDIRMA_PARAMETRELERI row with every branch
                // other than its own, then drops pairs where the target branch already has a row
                // with the same Fk_YazdirmaParametresi and Fk_YerliYazdirmaParametresi. For
                // example, branch 1 has pair (5, 7), and branches 2 and 3 exist, with branch 3
                // already holding (5, 7). Only branch 2 gets a new row, copying branch 1's label
                // and status columns.
                String Sql = @"INSERT INTO dbo.SUBE_YAZDIRMA_PARAMETRELERI
                                                (Fk_Sube,
                                                 Fk_YazdirmaParametresi,
                                                 Fk_YerliYazdirmaParametresi,
                                                 YaziciYolu,
                                                 CokluEtiketTipi,
                                                 TartiliUrunEtiketi,
                                                 AvantajUrunEtiketi,
                                                 Durum
                                                )
                                                       SELECT DISTINCT SB.SubeID,
                                                              SYP2.Fk_YazdirmaParametresi,
                                                              SYP2.Fk_YerliYazdirmaParametresi,
                                                              CASE WHEN @YaziciYolu='' THEN SYP2.YaziciYolu ELSE @YaziciYolu END YaziciYolu,
                                                              SYP2.CokluEtiketTipi,
                                                              SYP2.TartiliUrunEtiketi,
                                                              SYP2.AvantajUrunEtiketi,
                                                              SYP2.Durum
                                                       FROM SUBE_YAZDIRMA_PARAMETRELERI SYP2,
                                                            SUBELER SB
                                                       WHERE SYP2.Fk_Sube <> SB.SubeID
                                                             AND NOT EXISTS
                                                (
                                                    SELECT 1
                                                    FROM SUBE_YAZDIRMA_PARAMETRELERI SYP3
                                                    WHERE SB.SubeID = SYP3.Fk_Sube
                                                          AND SYP3.Fk_YazdirmaParametresi = SYP2.Fk_YazdirmaParametresi
                                                          AND SYP3.Fk_YerliYazdirmaParametresi = SYP2.Fk_YerliYazdirmaParametresi
                                                )";
                // Existing rows are only read by this statement, never updated. The only writes
                // are inserts for combinations the target branch lacks.
                try
                {
                    // The shared parameter list gets one slot, for @YaziciYolu, which the SELECT
                    // reads in its CASE expression.
                    SqlHelper.SyncConn.CreateParameters(1);
                    SqlHelper.SyncConn.AddParameters(0, "@YaziciYolu", yaziciYolu);
                    // The returned count is the number of inserted rows. Zero means no branch was
                    // missing any parameter pair, and a separate message reports that.
                    int rows = SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, Sql);
                    if (rows > 0)
                        XtraMessageBox.Show("Güncelleme işlemi başarılı." + rows.ToString() + " adet yeni şube taslağı eklendi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        XtraMessageBox.Show("Taslağı olmayan şube bulunamadı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // Unlike the template upload, failures here are only shown with the exception
                    // message and are not written to the log.
                    XtraMessageBox.Show("Kayıt sırasında hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }        private void btnEnposCariIslemleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form opens modally and not as an MDI child, so each click shows a new dialog
            // that blocks the main window until it closes.
            var frm = new FrmEnposCariKartAktarimi(false);
            frm.ShowDialog();
        }        private void btnIBMCariIslemleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This follows the same modal pattern as the Enpos account transfer dialog above,
            // again constructed with false and without any duplicate check.
            var frm = new FrmIBMCariKartAktarimi(false);
            frm.ShowDialog();
        }    }


}
