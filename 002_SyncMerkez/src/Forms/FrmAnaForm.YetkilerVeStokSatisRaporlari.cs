/*
 * Applies user rights to the main ribbon and opens report and log windows as MDI children of this
 * form. YetkileriUygula first makes every page and group visible again. It then sets each page or
 * button from module flags, the settings-only switch and the current user's rights, and finally
 * hides groups and pages left with no visible button. It runs when the form is first shown, and
 * again from the timer whenever the shared YetkiUygulansin flag is 1. Most click handlers keep at
 * most one window per form type, while the stock-card report closes any earlier viewer and builds
 * a fresh Crystal Reports document.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SyncMerkez.Classes;
using SyncMerkez.Raporlar;

namespace SyncMerkez.Forms
{
    public partial class FrmAnaForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // Kullanıcı yetkilerinin kontrolleri
        private void YetkileriUygula()
        {
            // Runs before any ModulYonetimi flag below is read, so every module check in this
            // method sees the values this call leaves behind.
            ModulYonetimi.DegerleriAyarla("FFFF");

            // Every page and group starts visible again on each pass, so items hidden on an
            // earlier pass are re-evaluated against the current rights.
            foreach (DevExpress.XtraBars.Ribbon.RibbonPage rpResetPage in ribbon.Pages)
            {
                rpResetPage.Visible = true;
                foreach (DevExpress.XtraBars.Ribbon.RibbonPageGroup rpResetGroup in rpResetPage.Groups)
                    rpResetGroup.Visible = true;
            }

            // A report page is shown only when its module flag is on, the settings-only mode
            // (SadeceAyarlariGoster) is off, and the user holds the matching right. The same
            // three-part test recurs for most report pages below.
            rpSubeIslemleri.Visible = ModulYonetimi.SubeIslemleri && !Classes.Ayarlar.SadeceAyarlariGoster && Classes.KullaniciYetkileri.SubeTakipRaporlari;

            // Unlike the page above, this button does not look at SadeceAyarlariGoster; it needs
            // only the branch module flag and the price-change right.
            btnTopluFiyatDegisikligi.Visibility = ModulYonetimi.SubeIslemleri && Classes.KullaniciYetkileri.FiyatDegisikligi ? BarItemVisibility.Always : BarItemVisibility.Never;

            rpStokRaporlari.Visible = ModulYonetimi.StokRaporlari && !Classes.Ayarlar.SadeceAyarlariGoster && Classes.KullaniciYetkileri.StokRaporlari;

            rpSatisRaporlari.Visible = ModulYonetimi.SatisRaporlari && !Classes.Ayarlar.SadeceAyarlariGoster && Classes.KullaniciYetkileri.PosSatisRaporlari;

            rpSatisKarlilikRaporlari.Visible = ModulYonetimi.KarlilikRaporlari && !Classes.Ayarlar.SadeceAyarlariGoster && Classes.KullaniciYetkileri.SatisKarlilikRaporlari;

            // This button has its own module flag but reuses the profitability-report right that
            // also drives the page above.
            btnSatisHizmetMasrafKarlilikRaporu.Visibility = ModulYonetimi.SatisHizmetMasrafKarlilikRaporu && !Classes.Ayarlar.SadeceAyarlariGoster && Classes.KullaniciYetkileri.SatisKarlilikRaporlari ? BarItemVisibility.Always : BarItemVisibility.Never;

            rpAnalizler.Visible = ModulYonetimi.Analizler && !Classes.Ayarlar.SadeceAyarlariGoster && Classes.KullaniciYetkileri.Analizler;

            // The reconciliation page opens for a user with any one of the add, update or delete
            // rights, or with the reporting right alone. For example, a user with only the delete
            // right still sees the page.
            rpKasiyerMutabakatlari.Visible = ModulYonetimi.KasiyerMutabakatlari && !Classes.Ayarlar.SadeceAyarlariGoster &&
                                                ((Classes.KullaniciYetkileri.KasiyerMutabakatiEkleme || Classes.KullaniciYetkileri.KasiyerMutabakatiGuncelleme || Classes.KullaniciYetkileri.KasiyerMutabakatiSilme) ||
                                                    Classes.KullaniciYetkileri.KasiyerMutabakatiRaporlama);

            btnMutabakatHasilatDagilimDekontu.Visibility = ModulYonetimi.KasiyerMutabakatlari && !Classes.Ayarlar.SadeceAyarlariGoster && Classes.KullaniciYetkileri.MutabakatHasilatDagilimDekontu ? BarItemVisibility.Always : BarItemVisibility.Never;
            // C# assignment is right-associative, so one evaluation of the condition sets all four
            // report buttons. They need the reporting right, so a user with only add, update or
            // delete rights sees the page without these buttons, and their group may then be
            // hidden by the count pass below.
            btnAylikMutabakatRaporu.Visibility = btnGenelSatisToplamlari.Visibility = btnKasiyerAciklariRaporu.Visibility = btnKasaGirisCikisRaporu.Visibility =
                ModulYonetimi.KasiyerMutabakatlari && !Classes.Ayarlar.SadeceAyarlariGoster && Classes.KullaniciYetkileri.KasiyerMutabakatiRaporlama ? BarItemVisibility.Always : BarItemVisibility.Never;

            rpPrimDagilimlari.Visible = ModulYonetimi.PrimDagilimlari && !Classes.Ayarlar.SadeceAyarlariGoster && Classes.KullaniciYetkileri.PrimDagilimRaporlari;

            // These two buttons check no module flag, only the settings-only switch and the
            // order-group right.
            btnSiparisStoklari.Visibility = btnSiparisGruplari.Visibility = !Classes.Ayarlar.SadeceAyarlariGoster && Classes.KullaniciYetkileri.SiparisGrubuTanimlari ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Cash-register and payment-type definitions depend on the user right alone, so they
            // stay visible even in settings-only mode.
            btnKasaTanimlari.Visibility = Classes.KullaniciYetkileri.KasaTanimlari ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnOdemeTipleri.Visibility = Classes.KullaniciYetkileri.OdemeTipleri ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnGrupPrimTanimlari.Visibility = btnDepoPrimTanimlari.Visibility = Classes.KullaniciYetkileri.PrimTanimlari ? BarItemVisibility.Always : BarItemVisibility.Never;
            // User, rights, rights-group and branch buttons appear only for the admin account,
            // whatever individual rights are set.
            btnKullaniciYetkileri.Visibility = btnKullaniciYetkiGruplari.Visibility = btnKullanicilar.Visibility = btnSube.Visibility = Classes.Ayarlar.AdminKullanici ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Both transfer buttons share the module flag and the same right, and differ only in
            // which integration setting must be on. With both settings on, both buttons appear.
            btnIBMCariIslemleri.Visibility = ModulYonetimi.KasayaCariKartAktarimi && Classes.Ayarlar.IBMAktif && Classes.KullaniciYetkileri.KasayaCariAktarimi ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEnposCariIslemleri.Visibility = ModulYonetimi.KasayaCariKartAktarimi && Classes.Ayarlar.EnposAktif && Classes.KullaniciYetkileri.KasayaCariAktarimi ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnGrupBazindaDepoMiktarlari.Visibility = btnStokBazindaDepoMiktarlari.Visibility = Classes.KullaniciYetkileri.DepodakiStokMiktarlari ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnGirisCikisKarsilastirma.Visibility = Classes.KullaniciYetkileri.GirisCikisKarsilastirma ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Second pass: hide whatever ended up empty. Pages already hidden by the rules above
            // are skipped and keep Visible false.
            foreach (DevExpress.XtraBars.Ribbon.RibbonPage rpPage in ribbon.Pages)
            {
                if (rpPage.Visible)
                {
                    short pageItemCount = 0;
                    foreach (DevExpress.XtraBars.Ribbon.RibbonPageGroup rpGroup in rpPage.Groups)
                    {
                        if (rpGroup.Visible)
                        {
                            short groupItemCount = 0;
                            // The foreach casts each link to BarButtonItemLink, so every link in a
                            // visible group is expected to be a button link.
                            foreach (DevExpress.XtraBars.BarButtonItemLink bLink in rpGroup.ItemLinks)
                            {
                                // Only Always counts. A button set to Never above, or left in any
                                // other visibility state, does not keep its group alive.
                                if (bLink.Item.Visibility == BarItemVisibility.Always)
                                    groupItemCount++;
                            }
                            // A group that had no visible button is hidden here. Groups were made
                            // visible at the start of this method, so each is re-evaluated here.
                            rpGroup.Visible = groupItemCount > 0;
                            // For a page whose groups hold 0 and 3 visible buttons, the first
                            // group is hidden, the page total reaches 3 and the page stays. With 0
                            // and 0, the page is hidden as well.
                            pageItemCount = (short)(pageItemCount + groupItemCount);
                        }
                    }
                    rpPage.Visible = pageItemCount > 0;
                }
            }
        }

        private void FrmAnaForm_Shown(object sender, EventArgs e)
        {
            // Rights are applied once at first display; later changes arrive through
            // tmrYetkiKontrolu_Tick.
            YetkileriUygula();
        }

        private void FrmAnaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Routes a window close through the exit handler so it is logged the same way as the
            // exit button. Null arguments are harmless because the handler reads neither.
            btnCikis_ItemClick(null, null);
        }

        private void btnCikis_ItemClick(object sender, ItemClickEventArgs e)
        {
            CommonHelper.WriteLog("Ana Form", "Program kapatıldı...");

            // The log entry is written before Application.Exit, so it is recorded even though the
            // application ends right after.
            Application.Exit();
        }

        private void btnHakkinda_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The version comes from CommonHelper.Version, and the year is read from the local
            // clock each time the box opens.
            MessageBox.Show("Contoso Sync2026-Merkez\n" +
            $"Versiyon: {CommonHelper.Version}\n\n" +
                "Merkez Senkronizasyon Sistemi\n\n" +
                $"© {DateTime.Today.Year.ToString()} Contoso Bilişim\n\n\n\n" +
                "Developed by J_a_n_e D_o_e".Replace("_", ""),
                "Hakkında", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnUzaktanDestek_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // WorkingDirectory is the application's startup folder, and the relative FileName
                // is meant to be found there rather than in the current directory.
                ProcessStartInfo psi = new ProcessStartInfo()
                {
                    WorkingDirectory = Application.StartupPath,
                    FileName = "contosoCMX.exe",
                    Arguments = "contoso"
                };

                Process.Start(psi);
            }
            catch (FileNotFoundException ex)
            {
                // A missing file gets a short message without the exception text, while any other
                // failure shows the exception message. Both branches write the log entry before
                // showing the box.
                Classes.CommonHelper.WriteLog("Ana Menü Uzaktan Destek Talebi", "Dosya bulunamadı: " + ex.Message);
                XtraMessageBox.Show("Destek programı bulunamadı!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Classes.CommonHelper.WriteLog("Ana Menü Uzaktan Destek Talebi", ex.Message);
                XtraMessageBox.Show("Destek programı açılırken hata meydana geldi: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tmrYetkiKontrolu_Tick(object sender, EventArgs e)
        {
            // Polls a shared flag rather than reacting to an event. Rights are reloaded and
            // reapplied only when the flag is exactly 1.
            if (Classes.Ayarlar.YetkiUygulansin == 1)
            {
                // Rights are fetched before YetkileriUygula runs, so the ribbon is rebuilt from
                // the fresh values rather than the previous ones.
                Classes.KullaniciYetkileri.YetkileriGetir();
                YetkileriUygula();
                // The flag is cleared only after both calls return. If either throws, it stays 1
                // and the work is tried again on the next tick.
                Classes.Ayarlar.YetkiUygulansin = 0;
            }
        }

        private void btnSonGuncellemelerRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // MdiChildren holds only this form's MDI children. The "is" test also matches any
            // subclass of the target form, so such a window would be activated instead of opening
            // a new one.
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmSonGuncellemelerRaporu)
                {
                    frmChild.Activate();
                    return;
                }
            }

            FrmSonGuncellemelerRaporu frmSonGuncellemelerRaporu = new FrmSonGuncellemelerRaporu();
            frmSonGuncellemelerRaporu.MdiParent = this;
            frmSonGuncellemelerRaporu.Show();
            // Maximizing after Show sizes the window within this parent. Every single-instance
            // handler below repeats this create, parent, show and maximize order.
            frmSonGuncellemelerRaporu.WindowState = FormWindowState.Maximized;
        }

        private void btnGirisLoglari_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmGirisLoglari)
                {
                    frmChild.Activate();
                    return;
                }
            }

            // Reached only when no open child of this type was found, so at most one log window
            // exists at a time.
            FrmGirisLoglari frmGirisLoglari = new FrmGirisLoglari();
            frmGirisLoglari.MdiParent = this;
            frmGirisLoglari.Show();
            frmGirisLoglari.WindowState = FormWindowState.Maximized;
        }

        private void btnIslemLoglari_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmIslemLoglari)
                {
                    frmChild.Activate();
                    return;
                }
            }

            FrmIslemLoglari frmIslemLoglari = new FrmIslemLoglari();
            frmIslemLoglari.MdiParent = this;
            frmIslemLoglari.Show();
            frmIslemLoglari.WindowState = FormWindowState.Maximized;
        }

        private void btnAktarilmayanStokKartlari_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmAktarilmayanStokKartlari)
                {
                    frmChild.Activate();
                    return;
                }
            }

            FrmAktarilmayanStokKartlari frmAktarilmayanStokKartlari = new FrmAktarilmayanStokKartlari();
            frmAktarilmayanStokKartlari.MdiParent = this;
            frmAktarilmayanStokKartlari.Show();
            frmAktarilmayanStokKartlari.WindowState = FormWindowState.Maximized;
        }

        private void btnGrupBazindaSiparisler_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmSiparisMiktarlari)
                {
                    frmChild.Activate();
                    return;
                }
            }

            // Opened from the group-based order button. The form type checked above is the same
            // one created here, which keeps the single-instance check consistent.
            FrmSiparisMiktarlari frmSiparisMiktarlari = new FrmSiparisMiktarlari();
            frmSiparisMiktarlari.MdiParent = this;
            frmSiparisMiktarlari.Show();
            frmSiparisMiktarlari.WindowState = FormWindowState.Maximized;
        }

        private void btnTopluFiyatDegisikligi_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmTopluFiyatDegisikligi)
                {
                    frmChild.Activate();
                    return;
                }
            }

            FrmTopluFiyatDegisikligi frmTopluFiyatDegisikligi = new FrmTopluFiyatDegisikligi();
            frmTopluFiyatDegisikligi.MdiParent = this;
            frmTopluFiyatDegisikligi.Show();
            frmTopluFiyatDegisikligi.WindowState = FormWindowState.Maximized;
        }

        private void btnEvrakFiyatDegisikligi_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmEvrakFiyatDegisikligi)
                {
                    frmChild.Activate();
                    return;
                }
            }

            FrmEvrakFiyatDegisikligi frmEvrakFiyatDegisikligi = new FrmEvrakFiyatDegisikligi();
            frmEvrakFiyatDegisikligi.MdiParent = this;
            frmEvrakFiyatDegisikligi.Show();
            frmEvrakFiyatDegisikligi.WindowState = FormWindowState.Maximized;
        }

        private void btnTarihBazindaCariHareketleri_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmTarihBazindaCariHareketleri)
                {
                    frmChild.Activate();
                    return;
                }
            }

            FrmTarihBazindaCariHareketleri frmTarihBazindaCariHareketleri = new FrmTarihBazindaCariHareketleri();
            frmTarihBazindaCariHareketleri.MdiParent = this;
            frmTarihBazindaCariHareketleri.Show();
            frmTarihBazindaCariHareketleri.WindowState = FormWindowState.Maximized;
        }

        private void btnSrmMerkeziMasrafRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmSorumlulukMerkeziMasrafHareketleri)
                {
                    frmChild.Activate();
                    return;
                }
            }

            // Same single-instance pattern with a shorter local name. The type in the "is" test
            // must stay in step with the type constructed here, or a second window would open on
            // each click.
            FrmSorumlulukMerkeziMasrafHareketleri frm = new FrmSorumlulukMerkeziMasrafHareketleri();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }

        private void btnStokKartlariRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmStokKartlariRaporu)
                {
                    frmChild.Activate();
                    return;
                }
            }

            FrmStokKartlariRaporu frm = new FrmStokKartlariRaporu();
            frm.MdiParent = this;
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }

        private void btnBugunGuncellenenStoklar_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                // Unlike the other handlers, an open viewer for this report is closed rather than
                // activated, so the next one is built for the current server day. Only viewers
                // whose Tag is exactly this string are closed; other viewers stay open.
                if (frmChild is FrmRaporGoruntuleyici && frmChild.Tag != null && frmChild.Tag.ToString() == "BUGUN_EKLENEN_STOKLAR")
                {
                    // MdiChildren returns an array, so closing a child inside the loop does not
                    // disturb the iteration.
                    frmChild.Close();
                }
            }

            Cursor.Current = Cursors.WaitCursor;
            // DoEvents lets the wait cursor appear before the report is built on the UI thread.
            Application.DoEvents();

            try
            {
                BugunGuncellenenStoklar rpStoklar = new BugunGuncellenenStoklar();
                // Database log-on details for the report come from the sync connection string,
                // split into its parts by SqlConnectionStringBuilder.
                Classes.CommonHelper.CRApplyLogOnInfo(rpStoklar, new System.Data.SqlClient.SqlConnectionStringBuilder(Classes.Ayarlar.SyncConnStr));

                // Each parameter is cleared before one discrete value is added, so the report gets
                // exactly one value per parameter. The names must match the report's parameter
                // names exactly, or the lookup fails and the catch below reports the error.
                rpStoklar.ParameterFields["@SysVeritabaniAdi"].CurrentValues.Clear();
                ParameterDiscreteValue pdvTarih1 = new ParameterDiscreteValue();
                pdvTarih1.Value = Classes.Ayarlar.MikroSysVeritabaniAdi;
                rpStoklar.ParameterFields["@SysVeritabaniAdi"].CurrentValues.Add(pdvTarih1);

                rpStoklar.ParameterFields["@VeritabaniKodu"].CurrentValues.Clear();
                ParameterDiscreteValue pdvTarih2 = new ParameterDiscreteValue();
                pdvTarih2.Value = Classes.Ayarlar.VeritabaniKodu;
                rpStoklar.ParameterFields["@VeritabaniKodu"].CurrentValues.Add(pdvTarih2);

                rpStoklar.ParameterFields["@DepoNo"].CurrentValues.Clear();
                ParameterDiscreteValue pdvTarih3 = new ParameterDiscreteValue();
                // The warehouse parameter is always passed as 0 from this button.
                pdvTarih3.Value = 0;
                rpStoklar.ParameterFields["@DepoNo"].CurrentValues.Add(pdvTarih3);

                rpStoklar.ParameterFields["@BaslangicTarihi"].CurrentValues.Clear();
                ParameterDiscreteValue pdvTarih4 = new ParameterDiscreteValue();
                // The start of the range comes from SqlHelper.GetServerToday, not from
                // DateTime.Today on this machine.
                pdvTarih4.Value = Classes.SqlHelper.GetServerToday(true);
                rpStoklar.ParameterFields["@BaslangicTarihi"].CurrentValues.Add(pdvTarih4);

                rpStoklar.ParameterFields["@BitisTarihi"].CurrentValues.Clear();
                ParameterDiscreteValue pdvTarih5 = new ParameterDiscreteValue();
                // The end is the last datetime tick before the next midnight. For a server day of
                // 10:00 on day D, the start is D 00:00:00.000 and the end is D 23:59:59.997, which
                // covers the whole day inclusively.
                pdvTarih5.Value = Classes.SqlHelper.GetServerToday(true).AddDays(1).AddMilliseconds(-3);
                rpStoklar.ParameterFields["@BitisTarihi"].CurrentValues.Add(pdvTarih5);

                // Company name and a fixed criteria caption are passed as two more single-value
                // parameters, alongside the query parameters above.
                rpStoklar.ParameterFields["SirketIsmi"].CurrentValues.Clear();
                ParameterDiscreteValue pdSirket = new ParameterDiscreteValue();
                pdSirket.Value = Classes.Ayarlar.SirketIsmi;
                rpStoklar.ParameterFields["SirketIsmi"].CurrentValues.Add(pdSirket);

                rpStoklar.ParameterFields["Kriterler"].CurrentValues.Clear();
                ParameterDiscreteValue pdKriterler = new ParameterDiscreteValue();
                pdKriterler.Value = "(BUGÜN EKLENEN VE GÜNCELLENEN STOK KARTLARI)";
                rpStoklar.ParameterFields["Kriterler"].CurrentValues.Add(pdKriterler);

                FrmRaporGoruntuleyici frmRaporGoruntuleyici = new FrmRaporGoruntuleyici("BUGÜN EKLENEN VE GÜNCELLENEN STOK KARTLARI", false);
                // This Tag is what the loop at the top of this method matches, so a later click
                // closes this viewer.
                frmRaporGoruntuleyici.Tag = "BUGUN_EKLENEN_STOKLAR";
                frmRaporGoruntuleyici.MdiParent = this;
                // The report document is attached to the viewer before the form is shown, so it
                // renders with all parameters already set.
                frmRaporGoruntuleyici.crystalReportViewer1.ReportSource = rpStoklar;

                Application.DoEvents();

                frmRaporGoruntuleyici.Show();
                frmRaporGoruntuleyici.WindowState = FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                // The cursor is reset only on failure, so the message box shows with a normal
                // pointer. The error is shown first and logged after the user dismisses it.
                Cursor.Current = Cursors.Default;
                MessageBox.Show($"Rapor oluşturulurken hata meydana geldi.\nHata: {ex.Message}", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Classes.CommonHelper.WriteLog("btnBugunGuncellenenStoklar_Click()", $"HATA : {ex.Message}");
            }
        }

        private void btnStokBazindaDepoMiktarlari_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmDepodakiStokMiktarlari)
                {
                    frmChild.Activate();
                    return;
                }
            }

            // Stock quantities per item and per group open as two separate form types, so each can
            // have its own single window at the same time.
            FrmDepodakiStokMiktarlari frmDepodakiStokMiktarlari = new FrmDepodakiStokMiktarlari();
            frmDepodakiStokMiktarlari.MdiParent = this;
            frmDepodakiStokMiktarlari.Show();
            frmDepodakiStokMiktarlari.WindowState = FormWindowState.Maximized;
        }

        private void btnGrupBazindaDepoMiktarlari_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmDepodakiStokMiktarlariGrup)
                {
                    frmChild.Activate();
                    return;
                }
            }

            FrmDepodakiStokMiktarlariGrup frmDepodakiStokMiktarlariGrup = new FrmDepodakiStokMiktarlariGrup();
            frmDepodakiStokMiktarlariGrup.MdiParent = this;
            frmDepodakiStokMiktarlariGrup.Show();
            frmDepodakiStokMiktarlariGrup.WindowState = FormWindowState.Maximized;
        }

        private void btnStokEnflasyonRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmStokEnflasyonRaporu)
                {
                    frmChild.Activate();
                    return;
                }
            }

            // Created only when the scan above found no open inflation report, so repeated clicks
            // bring the same window forward.
            FrmStokEnflasyonRaporu frmStokEnflasyonRaporu = new FrmStokEnflasyonRaporu();
            frmStokEnflasyonRaporu.MdiParent = this;
            frmStokEnflasyonRaporu.Show();
            frmStokEnflasyonRaporu.WindowState = FormWindowState.Maximized;
        }

        private void btnHareketGormeyenStoklar_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmHareketGormeyenStoklar)
                {
                    frmChild.Activate();
                    return;
                }
            }

            FrmHareketGormeyenStoklar frmHareketGormeyenStoklar = new FrmHareketGormeyenStoklar();
            frmHareketGormeyenStoklar.MdiParent = this;
            frmHareketGormeyenStoklar.Show();
            frmHareketGormeyenStoklar.WindowState = FormWindowState.Maximized;
        }

        private void btnGirisCikisKarsilastirma_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmGirisCikisKarsilastirma)
                {
                    frmChild.Activate();
                    return;
                }
            }

            // The button for this window is shown or hidden by the GirisCikisKarsilastirma right
            // in YetkileriUygula, so this handler is reachable only for users holding that right.
            FrmGirisCikisKarsilastirma frmGirisCikisKarsilastirma = new FrmGirisCikisKarsilastirma();
            frmGirisCikisKarsilastirma.MdiParent = this;
            frmGirisCikisKarsilastirma.Show();
            frmGirisCikisKarsilastirma.WindowState = FormWindowState.Maximized;
        }

        private void btnGrupSatislariRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmGrupSatislariRaporu)
                {
                    frmChild.Activate();
                    return;
                }
            }

            FrmGrupSatislariRaporu frmGrupSatislariRaporu = new FrmGrupSatislariRaporu();
            frmGrupSatislariRaporu.MdiParent = this;
            frmGrupSatislariRaporu.Show();
            frmGrupSatislariRaporu.WindowState = FormWindowState.Maximized;
        }

        private void btnStokSatislariRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmStokSatislariRaporu)
                {
                    frmChild.Activate();
                    return;
                }
            }

            // Item-level and group-level sales reports are different form types, so opening one
            // never activates the other.
            FrmStokSatislariRaporu frmStokSatislariRaporu = new FrmStokSatislariRaporu();
            frmStokSatislariRaporu.MdiParent = this;
            frmStokSatislariRaporu.Show();
            frmStokSatislariRaporu.WindowState = FormWindowState.Maximized;
        }

        private void btnHaftalikGunlukSatisRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmHaftalikGunlukSatislar)
                {
                    frmChild.Activate();
                    return;
                }
            }

            FrmHaftalikGunlukSatislar frmHaftalikGunlukSatislar = new FrmHaftalikGunlukSatislar();
            frmHaftalikGunlukSatislar.MdiParent = this;
            frmHaftalikGunlukSatislar.Show();
            frmHaftalikGunlukSatislar.WindowState = FormWindowState.Maximized;
        }

        private void btnGenelPosSatisRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmGrupPosSatislariRaporu)
                {
                    frmChild.Activate();
                    return;
                }
            }

            // The general POS sales button opens the group-based POS form type; the scan above
            // looks for that same type.
            FrmGrupPosSatislariRaporu frmGrupPosSatislariRaporu = new FrmGrupPosSatislariRaporu();
            frmGrupPosSatislariRaporu.MdiParent = this;
            frmGrupPosSatislariRaporu.Show();
            frmGrupPosSatislariRaporu.WindowState = FormWindowState.Maximized;
        }

        private void btnStokPosSatisRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmStokPosSatislariRaporu)
                {
                    frmChild.Activate();
                    return;
                }
            }

            FrmStokPosSatislariRaporu frmStokPosSatislariRaporu = new FrmStokPosSatislariRaporu();
            frmStokPosSatislariRaporu.MdiParent = this;
            frmStokPosSatislariRaporu.Show();
            frmStokPosSatislariRaporu.WindowState = FormWindowState.Maximized;
        }

        private void btnGunlukPosSatisToplamlari_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmGunlukPosSatisToplamlari)
                {
                    frmChild.Activate();
                    return;
                }
            }

            // Daily POS sales totals and daily POS tax totals have separate single-instance checks
            // and can be open side by side.
            FrmGunlukPosSatisToplamlari frmGunlukPosSatisToplamlari = new FrmGunlukPosSatisToplamlari();
            frmGunlukPosSatisToplamlari.MdiParent = this;
            frmGunlukPosSatisToplamlari.Show();
            frmGunlukPosSatisToplamlari.WindowState = FormWindowState.Maximized;
        }

        private void btnGunlukPosVergiToplamlari_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is FrmGunlukPosVergiToplamlari)
                {
                    frmChild.Activate();
                    return;
                }
            }

            // Setting MdiParent before Show makes the window open inside this form rather than as
            // a separate top-level window, and maximizing follows once it is shown.
            FrmGunlukPosVergiToplamlari frmGunlukPosVergiToplamlari = new FrmGunlukPosVergiToplamlari();
            frmGunlukPosVergiToplamlari.MdiParent = this;
            frmGunlukPosVergiToplamlari.Show();
            frmGunlukPosVergiToplamlari.WindowState = FormWindowState.Maximized;
        }
    }
}
