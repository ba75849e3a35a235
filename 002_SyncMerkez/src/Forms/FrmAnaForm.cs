/*
 * Sets up the main ribbon window of the central sync application, and prepares the databases
 * before the window is shown. The fields hold the ribbon pages, groups, buttons, status items and
 * menu that the designer code builds. The constructor works in a fixed order. It fills the status
 * captions from Ayarlar, then builds and opens the remote Mikro connection, then runs the embedded
 * update script on SyncConn. Next it recreates the stored procedures and functions on SyncConn and
 * UzakMikroConn, and finally it tries to create a unique index. A failed remote connection ends
 * the application, a failed update script throws out of the constructor, and a failure while
 * recreating objects is only logged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using SyncMerkez.Classes;
using SyncMerkez.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmAnaForm : RibbonForm
    {
        private RibbonControl ribbon;
        private RibbonPage rpSubeIslemleri;
        private RibbonPageGroup rpgSubeTakipRaporlari;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem btnSonGuncellemelerRaporu;
        private BarButtonItem btnGirisLoglari;
        private BarButtonItem btnIslemLoglari;
        private BarButtonItem btnAktarilmayanStokKartlari;
        private BarButtonItem btnGrupBazindaSiparisler;
        private BarButtonItem btnTopluFiyatDegisikligi;
        private BarButtonItem btnTarihBazindaCariHareketleri;
        private BarButtonItem btnSrmMerkeziMasrafRaporu;
        private RibbonPageGroup rpgSubeIslemleri;
        private RibbonPageGroup rpgDigerRaporlar;
        private RibbonPage rpStokRaporlari;
        private RibbonPageGroup rpgStokListeleri;
        private BarButtonItem btnStokKartlariRaporu;
        private RibbonPageGroup rpgMiktarsalRaporlar;
        private BarButtonItem btnBugunGuncellenenStoklar;
        private BarButtonItem btnStokBazindaDepoMiktarlari;
        private BarButtonItem btnGrupBazindaDepoMiktarlari;
        private BarButtonItem btnHareketGormeyenStoklar;
        private BarButtonItem btnGirisCikisKarsilastirma;
        private RibbonPage rpSatisRaporlari;
        private BarButtonItem btnGrupSatislariRaporu;
        private RibbonPageGroup rpgGenelSatisRaporlari;
        private RibbonPageGroup rpgPosSatisRaporlari;
        private BarButtonItem btnStokSatislariRaporu;
        private BarButtonItem btnHaftalikGunlukSatisRaporu;
        private BarButtonItem btnGenelPosSatisRaporu;
        private BarButtonItem btnStokPosSatisRaporu;
        private BarButtonItem btnGunlukPosSatisToplamlari;
        private BarButtonItem btnGunlukPosVergiToplamlari;
        private RibbonPage rpSatisKarlilikRaporlari;
        private RibbonPageGroup rpgTarihBazindaAnalizler;
        private BarButtonItem btnSatisHizmetMasrafKarlilikRaporu;
        private BarButtonItem btnGunlukSatisKarlilikRaporu1;
        private BarButtonItem btnGunlukSatisKarlilikRaporu2;
        private RibbonPageGroup rpgGrupBazindaAnalizler;
        private BarButtonItem btnReyonSatisKarlilikRaporu;
        private BarButtonItem btnMusteriSatisKarlilikRaporu;
        private BarButtonItem btnStokSatisKarlilikRaporu;
        private BarButtonItem btnReyonSatisKarlilikRaporu2;
        private RibbonPage rpKasiyerMutabakatlari;
        private RibbonPageGroup rpgMutabakatIslemleri;
        private BarButtonItem btnKasiyerMutabakatlari;
        private BarButtonItem btnMutabakatHasilatDagilimDekontu;
        private BarButtonItem btnKasiyerAciklariRaporu;
        private BarButtonItem btnNakitToplamlari;
        private BarButtonItem btnKasaGirisCikisRaporu;
        private BarButtonItem btnAylikMutabakatRaporu;
        private BarButtonItem btnGenelSatisToplamlari;
        private RibbonPageGroup rpgMutabakatRaporları;
        private RibbonPage rpPrimDagilimlari;
        private BarButtonItem btnGrupPrimTutarlari;
        private BarButtonItem btnDepoPrimTutarlari;
        private RibbonPageGroup rpgPrimDagilimlari;
        private RibbonPage rpAyarlarTanimlar;
        private RibbonPageGroup rpgSifreDegistirme;
        private BarButtonItem btnSifreDegistirme;
        private BarButtonItem barButtonItem1;
        private BarButtonItem btnSube;
        private RibbonPageGroup rpgSubeTanimlari;
        private BarButtonItem btnKasaTanimlari;
        private BarButtonItem btnOdemeTipleri;
        private BarButtonItem btnKullanicilar;
        private BarButtonItem btnKullaniciYetkiGruplari;
        private BarButtonItem btnKullaniciYetkileri;
        private RibbonPageGroup rpgKullaniciTanimlari;
        private BarButtonItem btnSiparisGruplari;
        private BarButtonItem btnSiparisStoklari;
        private RibbonPageGroup rpgSiparisTanimlari;
        private RibbonPageGroup rpgGrupPrimTanimlari;
        private BarButtonItem btnGrupPrimTanimlari;
        private BarButtonItem btnDepoPrimTanimlari;
        /// <summary>
        /// The constructor appends to these status items' existing captions with +=, so the
        /// designer caption works as a label in front of the user name and database code.
        /// </summary>
        private BarStaticItem bsiKullanici;
        private BarStaticItem bsiVeritabani;
        private ApplicationMenu applicationMenu1;
        private BarManager barManager1;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnLisansAl;
        private BarButtonItem btnHakkinda;
        private BarButtonItem btnCikis;
        private RibbonPageGroup rpgAnalizler;
        private BarButtonItem btnEvrakKarAnalizi;
        private BarButtonItem btnSaticiSatisKarlilikRaporu;
        private BarButtonItem btnEvrakFiyatDegisikligi;
        private BarButtonItem btnYazdirmaParametreleri;
        private BarButtonItem btnSubeYazdirmaParametreleri;
        private RibbonPageGroup rpgEtiketYazdirmaParametreleri;
        private BarButtonItem btnTasarimlariYukle;
        private BarButtonItem btnFireAnalizi;
        private RibbonPage rpAnalizler;
        private BarButtonItem btnCikisKarsilastirmaGrafik;
        private RibbonPageGroup rpgGrafikler;
        private BarButtonItem btnGenelAyarlar;
        private RibbonPageGroup rpgGenelAyarlar;
        private BarButtonItem barButtonItem2;
        private BarButtonItem btnYazdirmaSubelereUygula;
        private BarButtonItem btnFireRaporuCariBazli;
        private BarButtonItem btnSayimFarkiRaporuCariBazli;
        private BarButtonItem btnStokEnflasyonRaporu;
        private BarSubItem mnYardim;
        private BarButtonItem btnUzaktanDestek;
        private BarButtonItem btnSorunBildir;
        private BarButtonItem btnBakim;
        private System.Windows.Forms.Timer tmrYetkiKontrolu;
        private BarButtonItem btnIBMCariIslemleri;
        private RibbonPageGroup rpgCariIslemleri;
        private BarButtonItem btnEnposCariIslemleri;
        private BarButtonItem btnEvrakYazdirmaParametreleri;
        private RibbonPageGroup rpgEvrakYazdirmaParametreleri;
        private BarButtonItem barButtonItem3;
        private BarButtonItem btnEvrakTaslakDosyalariniYukle;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barItemUpdate;

        private bool lisansKontroluCalisiyor = false;
        private IContainer components = null;

        public FrmAnaForm()
        {
            // This runs before anything else because the status items and the licence button are
            // used right after it.
            InitializeComponent();

            // The format has a single placeholder, so the title is always the fixed literal.
            this.Text = string.Format("{0}", "Dinamik Sync2026 Merkez");

            // When there is no full name, the user item is hidden rather than showing only its
            // label.
            if (string.IsNullOrEmpty(Ayarlar.KullaniciAdSoyad))
                this.bsiKullanici.Visibility = BarItemVisibility.Never;
            else
                this.bsiKullanici.Caption += Ayarlar.KullaniciAdSoyad;

            // The database code is appended without any check, so an empty code leaves the bare
            // label.
            this.bsiVeritabani.Caption += Ayarlar.VeritabaniKodu;

            // This builds the remote connection string from the selected database code, so it must
            // come before the open call on the next line.
            Ayarlar.InitializeUzakMikroConnStr(Ayarlar.VeritabaniKodu);
            if (!SqlHelper.OpenUzakMikroConn())
            {
                // Application.Exit does not stop this constructor. The return skips all database
                // setup below, and the Load handler closes the form if it is still shown, so the
                // window never stays open without a working remote connection.
                Application.Exit();
                this.Load += (s, e) => this.Close();
                return;
            }

            // The update script runs before the objects are recreated. Its errors are rethrown, so
            // a failed update leaves the constructor and the form is not created.
            this.GuncellemeleriYap();

            this.CreateMikroObjects();

            // The licence button is hidden on every start, whatever the settings.
            this.btnLisansAl.Visibility = BarItemVisibility.Never;

            // Şube Yazdırma Parametreleri için benzersizlik indeksi oluştur (hata olursa yoksay)
            try
            {
                // The unique index over (Fk_Sube, Fk_YazdirmaParametresi) lets each branch hold a
                // given print parameter at most once. SQL Server also refuses this statement when
                // duplicate pairs already exist, and the catch below absorbs that case too,
                // leaving the table without the index.
                string createIndex = @"CREATE UNIQUE INDEX NDX_SUBE_YAZDIRMA_PARAMETRELERI_001
                                 ON SUBE_YAZDIRMA_PARAMETRELERI (Fk_Sube, Fk_YazdirmaParametresi)";
                // Each command is preceded by CreateParameters with the number of parameters it
                // will add, here zero.
                SqlHelper.SyncConn.CreateParameters(0);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, createIndex);
            }
            catch
            {
                // Index zaten var veya oluşturulurken hata olursa yoksay
            }
        }

        private void CreateMikroObjects()
        {
            try
            {
                string SQL = Properties.Resources.GunlukPosSatisToplamlari;
                // CariStokKriter rewrites the resource text before it is executed, and the same is
                // done for the next script.
                SQL = SyncMerkez.Classes.CommonHelper.CariStokKriter(SQL);
                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@AlterSPQuery", SQL);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");

                SQL = Properties.Resources.GunlukPosVergiToplamlari;
                SQL = SyncMerkez.Classes.CommonHelper.CariStokKriter(SQL);
                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@AlterSPQuery", SQL);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");

                // DinamikAlisToplami is treated as a template. Any existing function is dropped
                // first, and then three placeholders are filled in.
                SQL = Properties.Resources.DinamikAlisToplami;
                SqlHelper.UzakMikroConn.CreateParameters(0);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "IF OBJECT_ID('dbo.DinamikAlisToplami') IS NOT NULL DROP FUNCTION [dbo].[DinamikAlisToplami]");
                // The DBCNO replacement includes its own trailing comma, so the template is
                // expected to place this placeholder directly before the next column.
                SQL = SQL.Replace("#KRITER_DBCNO#", "SH_ALIS.sth_DBCno,");
                SQL = SQL.Replace("#KRITER_RECNO#", "SH_ALIS.sth_fat_uid");
                // The record key type is set to UNIQUEIDENTIFIER here, alongside the sth_fat_uid
                // column chosen just above.
                SQL = SQL.Replace("#KAYIT_NO_VERI_TIPI#", "UNIQUEIDENTIFIER");
                SqlHelper.UzakMikroConn.CreateParameters(1);
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", SQL);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");

                // Functions follow a drop-then-create pattern. The guarded DROP runs as a
                // parameterless command, then the resource runs; if the create fails, the function
                // stays missing until a later run succeeds.
                SqlHelper.UzakMikroConn.CreateParameters(0);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "IF OBJECT_ID('dbo.DinamikSiparisEldekiMiktar') IS NOT NULL DROP FUNCTION [dbo].[DinamikSiparisEldekiMiktar]");
                SqlHelper.UzakMikroConn.CreateParameters(1);
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", Properties.Resources.DinamikSiparisEldekiMiktar.ToString());
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");

                SqlHelper.UzakMikroConn.CreateParameters(0);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "IF OBJECT_ID('dbo.SayimFarkiGetir') IS NOT NULL DROP FUNCTION [dbo].[SayimFarkiGetir]");
                SqlHelper.UzakMikroConn.CreateParameters(1);
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", Properties.Resources.SayimFarkiGetir.ToString());
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");

                SqlHelper.UzakMikroConn.CreateParameters(0);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "IF OBJECT_ID('dbo.DinamikSonSiparisMiktari') IS NOT NULL DROP FUNCTION [dbo].[DinamikSonSiparisMiktari]");
                SqlHelper.UzakMikroConn.CreateParameters(1);
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", Properties.Resources.DinamikSonSiparisMiktari.ToString());
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");

                SqlHelper.UzakMikroConn.CreateParameters(0);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "IF OBJECT_ID('dbo.StringListToTableInt') IS NOT NULL DROP FUNCTION [dbo].[StringListToTableInt]");
                SqlHelper.UzakMikroConn.CreateParameters(1);
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", Properties.Resources.StringListToTableInt.ToString());
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");

                SqlHelper.UzakMikroConn.CreateParameters(0);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "IF OBJECT_ID('dbo.StringListToTableString') IS NOT NULL DROP FUNCTION [dbo].[StringListToTableString]");
                SqlHelper.UzakMikroConn.CreateParameters(1);
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", Properties.Resources.StringListToTableString.ToString());
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");

                // No drop comes before these three scripts, so whether an existing object is
                // replaced depends on the resource text alone.
                SqlHelper.UzakMikroConn.CreateParameters(1);
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", Properties.Resources.DinamikGrupPrimleri.ToString());
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");

                SqlHelper.UzakMikroConn.CreateParameters(1);
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", Properties.Resources.DinamikDepoPrimleri.ToString());
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");

                SqlHelper.UzakMikroConn.CreateParameters(1);
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", Properties.Resources.DinamikStokNotlari.ToString());
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");

                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "IF OBJECT_ID('dbo.DinamikSonGirisMaliyeti') IS NOT NULL DROP FUNCTION [dbo].[DinamikSonGirisMaliyeti]");
                SqlHelper.UzakMikroConn.CreateParameters(1);
                // If setting 14 equals "1", the DinamikSonGirisMaliyeti resource is used. Any
                // other value, including empty, selects DinamikSonGirisMaliyetiGenel.
                // SorguSonGirisTipleriniDuzenle then edits whichever was picked.
                SQL = SqlHelper.AyarGetir(14) == "1" ? Properties.Resources.DinamikSonGirisMaliyeti : Properties.Resources.DinamikSonGirisMaliyetiGenel;
                SQL = CommonHelper.SorguSonGirisTipleriniDuzenle(SQL);
                // When SatinAlmaSartiTarihAraligiAl is on, two exact fragments are swapped: the
                // date predicate becomes a range test and the ordering changes to sas_evrak_tarih.
                // Replace matches character by character, so any difference in the resource text,
                // even spacing, makes a swap silently do nothing.
                if (Ayarlar.SatinAlmaSartiTarihAraligiAl)
                {
                    SQL = SQL.Replace("(SAS.sas_bitis_tarih<=@Tarih OR SAS.sas_basla_tarih<=@Tarih)", "((SAS.sas_bitis_tarih='18991230' AND SAS.sas_basla_tarih<=@Tarih) OR (@Tarih BETWEEN SAS.sas_basla_tarih AND SAS.sas_bitis_tarih))");
                    SQL = SQL.Replace("ORDER BY (CASE WHEN SAS.sas_bitis_tarih>SAS.sas_basla_tarih THEN SAS.sas_bitis_tarih ELSE SAS.sas_basla_tarih END)", "ORDER BY SAS.sas_evrak_tarih");
                }
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", SQL);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");
            }
            catch (Exception ex)
            {
                // The log entry uses the label StoredProcedureleriAyarla() rather than this
                // method's name, so search the log for that label.
                CommonHelper.WriteLog("StoredProcedureleriAyarla()", string.Format("HATA : {0}", ex.Message));
            }
        }

        /// <summary>
        /// Runs the embedded Updates script on SyncConn as one dynamic batch through EXEC. Any
        /// error is logged and then rethrown, so the constructor above stops before the object
        /// recreation and the index step.
        /// </summary>
        private void GuncellemeleriYap()
        {
            try
            {
                string SQL = string.Empty;
                SQL = Properties.Resources.Updates.ToString();
                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@Updates", SQL);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "EXEC(@Updates)");
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("GuncellemeleriYap()", string.Format("HATA : {0}", ex.Message));
                // A bare throw keeps the original stack trace for whoever catches the failed form
                // construction.
                throw;
            }
        }
    }
}
