using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace SyncMerkez.Forms
{
    public partial class FrmAnaForm : RibbonForm
    {
        #region // Tasarım Alanı
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAnaForm));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(components);
            btnHakkinda = new DevExpress.XtraBars.BarButtonItem();
            barItemUpdate = new DevExpress.XtraBars.BarButtonItem();
            btnCikis = new DevExpress.XtraBars.BarButtonItem();
            rpSubeIslemleri = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rpgSubeTakipRaporlari = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnSonGuncellemelerRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnGirisLoglari = new DevExpress.XtraBars.BarButtonItem();
            btnIslemLoglari = new DevExpress.XtraBars.BarButtonItem();
            btnAktarilmayanStokKartlari = new DevExpress.XtraBars.BarButtonItem();
            rpgSubeIslemleri = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnGrupBazindaSiparisler = new DevExpress.XtraBars.BarButtonItem();
            btnTopluFiyatDegisikligi = new DevExpress.XtraBars.BarButtonItem();
            btnEvrakFiyatDegisikligi = new DevExpress.XtraBars.BarButtonItem();
            rpgDigerRaporlar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnTarihBazindaCariHareketleri = new DevExpress.XtraBars.BarButtonItem();
            btnSrmMerkeziMasrafRaporu = new DevExpress.XtraBars.BarButtonItem();
            rpgCariIslemleri = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnIBMCariIslemleri = new DevExpress.XtraBars.BarButtonItem();
            btnEnposCariIslemleri = new DevExpress.XtraBars.BarButtonItem();
            rpKasiyerMutabakatlari = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rpgMutabakatIslemleri = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnKasiyerMutabakatlari = new DevExpress.XtraBars.BarButtonItem();
            btnMutabakatHasilatDagilimDekontu = new DevExpress.XtraBars.BarButtonItem();
            rpgMutabakatRaporları = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnKasiyerAciklariRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnNakitToplamlari = new DevExpress.XtraBars.BarButtonItem();
            btnKasaGirisCikisRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnAylikMutabakatRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnGenelSatisToplamlari = new DevExpress.XtraBars.BarButtonItem();
            rpPrimDagilimlari = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rpgPrimDagilimlari = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnGrupPrimTutarlari = new DevExpress.XtraBars.BarButtonItem();
            btnDepoPrimTutarlari = new DevExpress.XtraBars.BarButtonItem();
            rpStokRaporlari = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rpgStokListeleri = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnStokKartlariRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnBugunGuncellenenStoklar = new DevExpress.XtraBars.BarButtonItem();
            rpgMiktarsalRaporlar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnStokBazindaDepoMiktarlari = new DevExpress.XtraBars.BarButtonItem();
            btnGrupBazindaDepoMiktarlari = new DevExpress.XtraBars.BarButtonItem();
            btnHareketGormeyenStoklar = new DevExpress.XtraBars.BarButtonItem();
            btnStokEnflasyonRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnGirisCikisKarsilastirma = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            rpSatisRaporlari = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rpgGenelSatisRaporlari = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnGrupSatislariRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnStokSatislariRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnHaftalikGunlukSatisRaporu = new DevExpress.XtraBars.BarButtonItem();
            rpgPosSatisRaporlari = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnGenelPosSatisRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnStokPosSatisRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnGunlukPosSatisToplamlari = new DevExpress.XtraBars.BarButtonItem();
            btnGunlukPosVergiToplamlari = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            rpSatisKarlilikRaporlari = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rpgTarihBazindaAnalizler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnSatisHizmetMasrafKarlilikRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnGunlukSatisKarlilikRaporu1 = new DevExpress.XtraBars.BarButtonItem();
            btnGunlukSatisKarlilikRaporu2 = new DevExpress.XtraBars.BarButtonItem();
            rpgGrupBazindaAnalizler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnReyonSatisKarlilikRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnMusteriSatisKarlilikRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnSaticiSatisKarlilikRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnStokSatisKarlilikRaporu = new DevExpress.XtraBars.BarButtonItem();
            btnReyonSatisKarlilikRaporu2 = new DevExpress.XtraBars.BarButtonItem();
            rpAnalizler = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rpgAnalizler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnEvrakKarAnalizi = new DevExpress.XtraBars.BarButtonItem();
            btnFireAnalizi = new DevExpress.XtraBars.BarButtonItem();
            rpgGrafikler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnFireRaporuCariBazli = new DevExpress.XtraBars.BarButtonItem();
            btnSayimFarkiRaporuCariBazli = new DevExpress.XtraBars.BarButtonItem();
            rpAyarlarTanimlar = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rpgGenelAyarlar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnGenelAyarlar = new DevExpress.XtraBars.BarButtonItem();
            rpgSubeTanimlari = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnSube = new DevExpress.XtraBars.BarButtonItem();
            btnKasaTanimlari = new DevExpress.XtraBars.BarButtonItem();
            btnOdemeTipleri = new DevExpress.XtraBars.BarButtonItem();
            rpgKullaniciTanimlari = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnKullanicilar = new DevExpress.XtraBars.BarButtonItem();
            btnKullaniciYetkiGruplari = new DevExpress.XtraBars.BarButtonItem();
            btnKullaniciYetkileri = new DevExpress.XtraBars.BarButtonItem();
            rpgSifreDegistirme = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnSifreDegistirme = new DevExpress.XtraBars.BarButtonItem();
            rpgSiparisTanimlari = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnSiparisGruplari = new DevExpress.XtraBars.BarButtonItem();
            btnSiparisStoklari = new DevExpress.XtraBars.BarButtonItem();
            rpgGrupPrimTanimlari = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnGrupPrimTanimlari = new DevExpress.XtraBars.BarButtonItem();
            btnDepoPrimTanimlari = new DevExpress.XtraBars.BarButtonItem();
            rpgEtiketYazdirmaParametreleri = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnYazdirmaParametreleri = new DevExpress.XtraBars.BarButtonItem();
            btnSubeYazdirmaParametreleri = new DevExpress.XtraBars.BarButtonItem();
            btnYazdirmaSubelereUygula = new DevExpress.XtraBars.BarButtonItem();
            btnTasarimlariYukle = new DevExpress.XtraBars.BarButtonItem();
            rpgEvrakYazdirmaParametreleri = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            btnEvrakYazdirmaParametreleri = new DevExpress.XtraBars.BarButtonItem();
            btnEvrakTaslakDosyalariniYukle = new DevExpress.XtraBars.BarButtonItem();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            bsiKullanici = new DevExpress.XtraBars.BarStaticItem();
            bsiVeritabani = new DevExpress.XtraBars.BarStaticItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            btnLisansAl = new DevExpress.XtraBars.BarButtonItem();
            btnCikisKarsilastirmaGrafik = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            mnYardim = new DevExpress.XtraBars.BarSubItem();
            btnUzaktanDestek = new DevExpress.XtraBars.BarButtonItem();
            btnSorunBildir = new DevExpress.XtraBars.BarButtonItem();
            btnBakim = new DevExpress.XtraBars.BarButtonItem();
            tmrYetkiKontrolu = new System.Windows.Forms.Timer(components);
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar3 = new DevExpress.XtraBars.Bar();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnEvrakYazdirmaParametreleri,
            this.btnEvrakTaslakDosyalariniYukle});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 93;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpSubeIslemleri,
            this.rpKasiyerMutabakatlari,
            this.rpPrimDagilimlari,
            this.rpStokRaporlari,
            this.rpSatisRaporlari,
            this.rpSatisKarlilikRaporlari,
            this.rpAnalizler,
            this.rpAyarlarTanimlar});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.Size = new System.Drawing.Size(1177, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.btnHakkinda);
            this.applicationMenu1.ItemLinks.Add(this.barItemUpdate);
            this.applicationMenu1.ItemLinks.Add(this.btnCikis);
            this.applicationMenu1.ItemLinks.Add(this.mnYardim);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbon;
            // 
            // btnHakkinda
            // 
            this.btnHakkinda.Caption = "Hakkında";
            this.btnHakkinda.Id = 53;
            this.btnHakkinda.Name = "btnHakkinda";
            this.btnHakkinda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnHakkinda_ItemClick);
            // 
            // barItemUpdate
            // 
            this.barItemUpdate.Caption = "Program Update";
            this.barItemUpdate.Id = 91;
            this.barItemUpdate.Name = "barItemUpdate";
            this.barItemUpdate.ItemClick += new ItemClickEventHandler(barItemUpdate_ItemClick);
            // 
            // btnCikis
            // 
            this.btnCikis.Caption = "Çıkış";
            this.btnCikis.Id = 54;
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCikis_ItemClick);
            // 
            // rpSubeIslemleri
            // 
            this.rpSubeIslemleri.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgSubeTakipRaporlari,
            this.rpgSubeIslemleri,
            this.rpgDigerRaporlar,
            this.rpgCariIslemleri});
            this.rpSubeIslemleri.Name = "rpSubeIslemleri";
            this.rpSubeIslemleri.Text = "Şube İşlemleri";
            // 
            // rpgSubeTakipRaporlari
            // 
            this.rpgSubeTakipRaporlari.ItemLinks.Add(this.btnSonGuncellemelerRaporu);
            this.rpgSubeTakipRaporlari.ItemLinks.Add(this.btnGirisLoglari);
            this.rpgSubeTakipRaporlari.ItemLinks.Add(this.btnIslemLoglari);
            this.rpgSubeTakipRaporlari.ItemLinks.Add(this.btnAktarilmayanStokKartlari);
            this.rpgSubeTakipRaporlari.Name = "rpgSubeTakipRaporlari";
            this.rpgSubeTakipRaporlari.Text = "Şube Takip Raporları";
            // 
            // btnSonGuncellemelerRaporu
            // 
            this.btnSonGuncellemelerRaporu.Caption = "Son Güncelleme Tarihleri";
            this.btnSonGuncellemelerRaporu.Id = 1;
            this.btnSonGuncellemelerRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.adateoccurring_16x16;
            this.btnSonGuncellemelerRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.adateoccurring_32x32;
            this.btnSonGuncellemelerRaporu.Name = "btnSonGuncellemelerRaporu";
            this.btnSonGuncellemelerRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSonGuncellemelerRaporu_ItemClick);
            // 
            // btnGirisLoglari
            // 
            this.btnGirisLoglari.Caption = "Giriş Logları";
            this.btnGirisLoglari.Id = 2;
            this.btnGirisLoglari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.logical_16x16;
            this.btnGirisLoglari.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.logical_32x32;
            this.btnGirisLoglari.Name = "btnGirisLoglari";
            this.btnGirisLoglari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGirisLoglari_ItemClick);
            // 
            // btnIslemLoglari
            // 
            this.btnIslemLoglari.Caption = "İşlem Logları";
            this.btnIslemLoglari.Id = 3;
            this.btnIslemLoglari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.logical_16x161;
            this.btnIslemLoglari.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.logical_32x321;
            this.btnIslemLoglari.Name = "btnIslemLoglari";
            this.btnIslemLoglari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnIslemLoglari_ItemClick);
            // 
            // btnAktarilmayanStokKartlari
            // 
            this.btnAktarilmayanStokKartlari.Caption = "Aktarılmayan Stok Kartları";
            this.btnAktarilmayanStokKartlari.Id = 4;
            this.btnAktarilmayanStokKartlari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.packageproduct_16x16;
            this.btnAktarilmayanStokKartlari.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.packageproduct_32x32;
            this.btnAktarilmayanStokKartlari.Name = "btnAktarilmayanStokKartlari";
            this.btnAktarilmayanStokKartlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAktarilmayanStokKartlari_ItemClick);
            // 
            // rpgSubeIslemleri
            // 
            this.rpgSubeIslemleri.ItemLinks.Add(this.btnGrupBazindaSiparisler);
            this.rpgSubeIslemleri.ItemLinks.Add(this.btnTopluFiyatDegisikligi);
            this.rpgSubeIslemleri.ItemLinks.Add(this.btnEvrakFiyatDegisikligi);
            this.rpgSubeIslemleri.Name = "rpgSubeIslemleri";
            this.rpgSubeIslemleri.Text = "Şube İşlemleri";
            // 
            // btnGrupBazindaSiparisler
            // 
            this.btnGrupBazindaSiparisler.Caption = "Grup Bazında Siparişler";
            this.btnGrupBazindaSiparisler.Id = 5;
            this.btnGrupBazindaSiparisler.ImageOptions.Image = global::SyncMerkez.Properties.Resources.bringtofrontoftext_16x16;
            this.btnGrupBazindaSiparisler.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.bringtofrontoftext_32x32;
            this.btnGrupBazindaSiparisler.Name = "btnGrupBazindaSiparisler";
            this.btnGrupBazindaSiparisler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGrupBazindaSiparisler_ItemClick);
            // 
            // btnTopluFiyatDegisikligi
            // 
            this.btnTopluFiyatDegisikligi.Caption = "Toplu Fiyat Değişikliği";
            this.btnTopluFiyatDegisikligi.Id = 6;
            this.btnTopluFiyatDegisikligi.ImageOptions.SvgImage = global::SyncMerkez.Properties.Resources.bo_price_item;
            this.btnTopluFiyatDegisikligi.Name = "btnTopluFiyatDegisikligi";
            this.btnTopluFiyatDegisikligi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTopluFiyatDegisikligi_ItemClick);
            // 
            // btnEvrakFiyatDegisikligi
            // 
            this.btnEvrakFiyatDegisikligi.Caption = "Evrak Bazında Fiyat Degişikliği";
            this.btnEvrakFiyatDegisikligi.Id = 57;
            this.btnEvrakFiyatDegisikligi.ImageOptions.SvgImage = global::SyncMerkez.Properties.Resources.namemanager;
            this.btnEvrakFiyatDegisikligi.Name = "btnEvrakFiyatDegisikligi";
            this.btnEvrakFiyatDegisikligi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEvrakFiyatDegisikligi_ItemClick);
            // 
            // rpgDigerRaporlar
            // 
            this.rpgDigerRaporlar.ItemLinks.Add(this.btnTarihBazindaCariHareketleri);
            this.rpgDigerRaporlar.ItemLinks.Add(this.btnSrmMerkeziMasrafRaporu);
            this.rpgDigerRaporlar.Name = "rpgDigerRaporlar";
            this.rpgDigerRaporlar.Text = "Diğer Raporlar";
            // 
            // btnTarihBazindaCariHareketleri
            // 
            this.btnTarihBazindaCariHareketleri.Caption = "Tarih Bazında Cari Hareketleri";
            this.btnTarihBazindaCariHareketleri.Id = 7;
            this.btnTarihBazindaCariHareketleri.ImageOptions.Image = global::SyncMerkez.Properties.Resources.allowuserstoeditranges_16x16;
            this.btnTarihBazindaCariHareketleri.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.allowuserstoeditranges_32x32;
            this.btnTarihBazindaCariHareketleri.Name = "btnTarihBazindaCariHareketleri";
            this.btnTarihBazindaCariHareketleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTarihBazindaCariHareketleri_ItemClick);
            // 
            // btnSrmMerkeziMasrafRaporu
            // 
            this.btnSrmMerkeziMasrafRaporu.Caption = "Srm. Merkezi Masraf Raporu";
            this.btnSrmMerkeziMasrafRaporu.Id = 8;
            this.btnSrmMerkeziMasrafRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.costanalysis_16x16;
            this.btnSrmMerkeziMasrafRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.costanalysis_32x32;
            this.btnSrmMerkeziMasrafRaporu.Name = "btnSrmMerkeziMasrafRaporu";
            this.btnSrmMerkeziMasrafRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSrmMerkeziMasrafRaporu_ItemClick);
            // 
            // rpgCariIslemleri
            // 
            this.rpgCariIslemleri.ItemLinks.Add(this.btnIBMCariIslemleri);
            this.rpgCariIslemleri.ItemLinks.Add(this.btnEnposCariIslemleri);
            this.rpgCariIslemleri.Name = "rpgCariIslemleri";
            this.rpgCariIslemleri.Text = "Cari İşlemleri";
            // 
            // btnIBMCariIslemleri
            // 
            this.btnIBMCariIslemleri.Caption = "IBM Cari İşlemleri";
            this.btnIBMCariIslemleri.Id = 77;
            this.btnIBMCariIslemleri.ImageOptions.Image = global::SyncMerkez.Properties.Resources.user_group_icon_IBM;
            this.btnIBMCariIslemleri.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.user_group_icon_IBM;
            this.btnIBMCariIslemleri.Name = "btnIBMCariIslemleri";
            this.btnIBMCariIslemleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnIBMCariIslemleri_ItemClick);
            // 
            // btnEnposCariIslemleri
            // 
            this.btnEnposCariIslemleri.Caption = "Enpos Cari İşlemleri";
            this.btnEnposCariIslemleri.Id = 78;
            this.btnEnposCariIslemleri.ImageOptions.Image = global::SyncMerkez.Properties.Resources.user_group_icon_ENPOS;
            this.btnEnposCariIslemleri.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.user_group_icon_ENPOS;
            this.btnEnposCariIslemleri.Name = "btnEnposCariIslemleri";
            this.btnEnposCariIslemleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEnposCariIslemleri_ItemClick);
            // 
            // rpKasiyerMutabakatlari
            // 
            this.rpKasiyerMutabakatlari.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgMutabakatIslemleri,
            this.rpgMutabakatRaporları});
            this.rpKasiyerMutabakatlari.Name = "rpKasiyerMutabakatlari";
            this.rpKasiyerMutabakatlari.Text = "Kasiyer Mutabakatları";
            // 
            // rpgMutabakatIslemleri
            // 
            this.rpgMutabakatIslemleri.ItemLinks.Add(this.btnKasiyerMutabakatlari);
            this.rpgMutabakatIslemleri.ItemLinks.Add(this.btnMutabakatHasilatDagilimDekontu);
            this.rpgMutabakatIslemleri.Name = "rpgMutabakatIslemleri";
            this.rpgMutabakatIslemleri.Text = "İşlemler";
            // 
            // btnKasiyerMutabakatlari
            // 
            this.btnKasiyerMutabakatlari.Caption = "Mutabakatlar ve Giriş-Çıkışlar";
            this.btnKasiyerMutabakatlari.Id = 29;
            this.btnKasiyerMutabakatlari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.designreport_16x16;
            this.btnKasiyerMutabakatlari.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.designreport_32x32;
            this.btnKasiyerMutabakatlari.Name = "btnKasiyerMutabakatlari";
            this.btnKasiyerMutabakatlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnKasiyerMutabakatlari_ItemClick);
            // 
            // btnMutabakatHasilatDagilimDekontu
            // 
            this.btnMutabakatHasilatDagilimDekontu.Caption = "Hasılat Dağılım Dekontuna Aktar";
            this.btnMutabakatHasilatDagilimDekontu.Id = 30;
            this.btnMutabakatHasilatDagilimDekontu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.currency_16x16;
            this.btnMutabakatHasilatDagilimDekontu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.currency_32x32;
            this.btnMutabakatHasilatDagilimDekontu.Name = "btnMutabakatHasilatDagilimDekontu";
            this.btnMutabakatHasilatDagilimDekontu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnMutabakatHasilatDagilimDekontu_ItemClick);
            // 
            // rpgMutabakatRaporları
            // 
            this.rpgMutabakatRaporları.ItemLinks.Add(this.btnKasiyerAciklariRaporu);
            this.rpgMutabakatRaporları.ItemLinks.Add(this.btnNakitToplamlari);
            this.rpgMutabakatRaporları.ItemLinks.Add(this.btnKasaGirisCikisRaporu);
            this.rpgMutabakatRaporları.ItemLinks.Add(this.btnAylikMutabakatRaporu);
            this.rpgMutabakatRaporları.ItemLinks.Add(this.btnGenelSatisToplamlari);
            this.rpgMutabakatRaporları.Name = "rpgMutabakatRaporları";
            this.rpgMutabakatRaporları.Text = "Raporlar";
            // 
            // btnKasiyerAciklariRaporu
            // 
            this.btnKasiyerAciklariRaporu.Caption = "Kasiyer Açıkları Raporu";
            this.btnKasiyerAciklariRaporu.Id = 31;
            this.btnKasiyerAciklariRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.user_16x16;
            this.btnKasiyerAciklariRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.user_32x32;
            this.btnKasiyerAciklariRaporu.Name = "btnKasiyerAciklariRaporu";
            this.btnKasiyerAciklariRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnKasiyerAciklariRaporu_ItemClick);
            // 
            // btnNakitToplamlari
            // 
            this.btnNakitToplamlari.Caption = "Nakit Toplamları Raporu";
            this.btnNakitToplamlari.Id = 32;
            this.btnNakitToplamlari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.financial_16x16;
            this.btnNakitToplamlari.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.financial_32x32;
            this.btnNakitToplamlari.Name = "btnNakitToplamlari";
            this.btnNakitToplamlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNakitToplamlari_ItemClick);
            // 
            // btnKasaGirisCikisRaporu
            // 
            this.btnKasaGirisCikisRaporu.Caption = "Kasa Giriş-Çıkış Raporu";
            this.btnKasaGirisCikisRaporu.Id = 33;
            this.btnKasaGirisCikisRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.boposition2_16x16;
            this.btnKasaGirisCikisRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.boposition2_32x32;
            this.btnKasaGirisCikisRaporu.Name = "btnKasaGirisCikisRaporu";
            this.btnKasaGirisCikisRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnKasaGirisCikisRaporu_ItemClick);
            // 
            // btnAylikMutabakatRaporu
            // 
            this.btnAylikMutabakatRaporu.Caption = "Aylık Mutabakat Raporu";
            this.btnAylikMutabakatRaporu.Id = 34;
            this.btnAylikMutabakatRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.agendaview_16x16;
            this.btnAylikMutabakatRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.agendaview_32x32;
            this.btnAylikMutabakatRaporu.Name = "btnAylikMutabakatRaporu";
            this.btnAylikMutabakatRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAylikMutabakatRaporu_ItemClick);
            // 
            // btnGenelSatisToplamlari
            // 
            this.btnGenelSatisToplamlari.Caption = "Genel Satış Toplamları";
            this.btnGenelSatisToplamlari.Id = 35;
            this.btnGenelSatisToplamlari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.salesperiodyear_16x16;
            this.btnGenelSatisToplamlari.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.salesperiodyear_32x32;
            this.btnGenelSatisToplamlari.Name = "btnGenelSatisToplamlari";
            this.btnGenelSatisToplamlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGenelSatisToplamlari_ItemClick);
            // 
            // rpPrimDagilimlari
            // 
            this.rpPrimDagilimlari.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgPrimDagilimlari});
            this.rpPrimDagilimlari.Name = "rpPrimDagilimlari";
            this.rpPrimDagilimlari.Text = "Prim Dağılımları";
            // 
            // rpgPrimDagilimlari
            // 
            this.rpgPrimDagilimlari.ItemLinks.Add(this.btnGrupPrimTutarlari);
            this.rpgPrimDagilimlari.ItemLinks.Add(this.btnDepoPrimTutarlari);
            this.rpgPrimDagilimlari.Name = "rpgPrimDagilimlari";
            this.rpgPrimDagilimlari.Text = "Prim Dağılımları";
            // 
            // btnGrupPrimTutarlari
            // 
            this.btnGrupPrimTutarlari.Caption = "Grup Bazında Prim Tutarları";
            this.btnGrupPrimTutarlari.Id = 36;
            this.btnGrupPrimTutarlari.ImageOptions.SvgImage = global::SyncMerkez.Properties.Resources.top10percent;
            this.btnGrupPrimTutarlari.Name = "btnGrupPrimTutarlari";
            this.btnGrupPrimTutarlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGrupPrimTutarlari_ItemClick);
            // 
            // btnDepoPrimTutarlari
            // 
            this.btnDepoPrimTutarlari.Caption = "Magaza/Depo Bazında Prim Tutarları";
            this.btnDepoPrimTutarlari.Id = 37;
            this.btnDepoPrimTutarlari.ImageOptions.SvgImage = global::SyncMerkez.Properties.Resources.shopping_store;
            this.btnDepoPrimTutarlari.Name = "btnDepoPrimTutarlari";
            this.btnDepoPrimTutarlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDepoPrimTutarlari_ItemClick);
            // 
            // rpStokRaporlari
            // 
            this.rpStokRaporlari.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgStokListeleri,
            this.rpgMiktarsalRaporlar});
            this.rpStokRaporlari.Name = "rpStokRaporlari";
            this.rpStokRaporlari.Text = "Stok Raporları";
            // 
            // rpgStokListeleri
            // 
            this.rpgStokListeleri.ItemLinks.Add(this.btnStokKartlariRaporu);
            this.rpgStokListeleri.ItemLinks.Add(this.btnBugunGuncellenenStoklar);
            this.rpgStokListeleri.Name = "rpgStokListeleri";
            this.rpgStokListeleri.Text = "Stok Listeleri";
            // 
            // btnStokKartlariRaporu
            // 
            this.btnStokKartlariRaporu.Caption = "Stok Raporları";
            this.btnStokKartlariRaporu.Id = 9;
            this.btnStokKartlariRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.product_icon_48x48;
            this.btnStokKartlariRaporu.Name = "btnStokKartlariRaporu";
            this.btnStokKartlariRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnStokKartlariRaporu_ItemClick);
            // 
            // btnBugunGuncellenenStoklar
            // 
            this.btnBugunGuncellenenStoklar.Caption = "Bugün Güncellenen Stok Kartları";
            this.btnBugunGuncellenenStoklar.Id = 10;
            this.btnBugunGuncellenenStoklar.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.product_icon_48x48;
            this.btnBugunGuncellenenStoklar.Name = "btnBugunGuncellenenStoklar";
            this.btnBugunGuncellenenStoklar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnBugunGuncellenenStoklar_ItemClick);
            // 
            // rpgMiktarsalRaporlar
            // 
            this.rpgMiktarsalRaporlar.ItemLinks.Add(this.btnStokBazindaDepoMiktarlari);
            this.rpgMiktarsalRaporlar.ItemLinks.Add(this.btnGrupBazindaDepoMiktarlari);
            this.rpgMiktarsalRaporlar.ItemLinks.Add(this.btnHareketGormeyenStoklar);
            this.rpgMiktarsalRaporlar.ItemLinks.Add(this.btnStokEnflasyonRaporu);
            this.rpgMiktarsalRaporlar.ItemLinks.Add(this.btnGirisCikisKarsilastirma);
            this.rpgMiktarsalRaporlar.ItemLinks.Add(this.barButtonItem4);
            this.rpgMiktarsalRaporlar.ItemLinks.Add(this.barButtonItem5);
            this.rpgMiktarsalRaporlar.Name = "rpgMiktarsalRaporlar";
            this.rpgMiktarsalRaporlar.Text = "Miktarsal Raporlar";
            // 
            // btnStokBazindaDepoMiktarlari
            // 
            this.btnStokBazindaDepoMiktarlari.Caption = "Stok Bazında Depodaki Miktarlar";
            this.btnStokBazindaDepoMiktarlari.Id = 11;
            this.btnStokBazindaDepoMiktarlari.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.self_icon_48x48;
            this.btnStokBazindaDepoMiktarlari.Name = "btnStokBazindaDepoMiktarlari";
            this.btnStokBazindaDepoMiktarlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnStokBazindaDepoMiktarlari_ItemClick);
            // 
            // btnGrupBazindaDepoMiktarlari
            // 
            this.btnGrupBazindaDepoMiktarlari.Caption = "Grup Bazında Depodaki Miktarlar";
            this.btnGrupBazindaDepoMiktarlari.Id = 12;
            this.btnGrupBazindaDepoMiktarlari.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.self_icon_48x48;
            this.btnGrupBazindaDepoMiktarlari.Name = "btnGrupBazindaDepoMiktarlari";
            this.btnGrupBazindaDepoMiktarlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGrupBazindaDepoMiktarlari_ItemClick);
            // 
            // btnHareketGormeyenStoklar
            // 
            this.btnHareketGormeyenStoklar.Caption = "Hareket Görmeyen Gruplar/Stoklar";
            this.btnHareketGormeyenStoklar.Id = 13;
            this.btnHareketGormeyenStoklar.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.self_icon_48x48;
            this.btnHareketGormeyenStoklar.Name = "btnHareketGormeyenStoklar";
            this.btnHareketGormeyenStoklar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnHareketGormeyenStoklar_ItemClick);
            // 
            // btnStokEnflasyonRaporu
            // 
            this.btnStokEnflasyonRaporu.Caption = "Stok Enflasyon Raporu";
            this.btnStokEnflasyonRaporu.Id = 73;
            this.btnStokEnflasyonRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.inflation32;
            this.btnStokEnflasyonRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.inflation32;
            this.btnStokEnflasyonRaporu.Name = "btnStokEnflasyonRaporu";
            this.btnStokEnflasyonRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnStokEnflasyonRaporu_ItemClick);
            // 
            // btnGirisCikisKarsilastirma
            // 
            this.btnGirisCikisKarsilastirma.Caption = "Giriş Çıkış Karşılaştırma";
            this.btnGirisCikisKarsilastirma.Id = 14;
            this.btnGirisCikisKarsilastirma.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.left_right_icon;
            this.btnGirisCikisKarsilastirma.Name = "btnGirisCikisKarsilastirma";
            this.btnGirisCikisKarsilastirma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGirisCikisKarsilastirma_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Stok Sipariş Tespit Raporu";
            this.barButtonItem4.Id = 88;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Pivot Rapor";
            this.barButtonItem5.Id = 89;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem5_ItemClick);
            // 
            // rpSatisRaporlari
            // 
            this.rpSatisRaporlari.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgGenelSatisRaporlari,
            this.rpgPosSatisRaporlari});
            this.rpSatisRaporlari.Name = "rpSatisRaporlari";
            this.rpSatisRaporlari.Text = "Satış Raporları";
            // 
            // rpgGenelSatisRaporlari
            // 
            this.rpgGenelSatisRaporlari.ItemLinks.Add(this.btnGrupSatislariRaporu);
            this.rpgGenelSatisRaporlari.ItemLinks.Add(this.btnStokSatislariRaporu);
            this.rpgGenelSatisRaporlari.ItemLinks.Add(this.btnHaftalikGunlukSatisRaporu);
            this.rpgGenelSatisRaporlari.Name = "rpgGenelSatisRaporlari";
            this.rpgGenelSatisRaporlari.Text = "Genel Satış Raporları";
            // 
            // btnGrupSatislariRaporu
            // 
            this.btnGrupSatislariRaporu.Caption = "Grup Bazında Satış Toplamları";
            this.btnGrupSatislariRaporu.Id = 15;
            this.btnGrupSatislariRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.salesanalysis_16x16;
            this.btnGrupSatislariRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.salesanalysis_32x32;
            this.btnGrupSatislariRaporu.Name = "btnGrupSatislariRaporu";
            this.btnGrupSatislariRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGrupSatislariRaporu_ItemClick);
            // 
            // btnStokSatislariRaporu
            // 
            this.btnStokSatislariRaporu.Caption = "Stok Bazında Satış Toplamları";
            this.btnStokSatislariRaporu.Id = 16;
            this.btnStokSatislariRaporu.ImageOptions.SvgImage = global::SyncMerkez.Properties.Resources.purpledatabarsolid;
            this.btnStokSatislariRaporu.Name = "btnStokSatislariRaporu";
            this.btnStokSatislariRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnStokSatislariRaporu_ItemClick);
            // 
            // btnHaftalikGunlukSatisRaporu
            // 
            this.btnHaftalikGunlukSatisRaporu.Caption = "Haftalık / Günlük Satış Toplamları";
            this.btnHaftalikGunlukSatisRaporu.Id = 17;
            this.btnHaftalikGunlukSatisRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.adateoccurring_16x161;
            this.btnHaftalikGunlukSatisRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.adateoccurring_32x321;
            this.btnHaftalikGunlukSatisRaporu.Name = "btnHaftalikGunlukSatisRaporu";
            this.btnHaftalikGunlukSatisRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnHaftalikGunlukSatisRaporu_ItemClick);
            // 
            // rpgPosSatisRaporlari
            // 
            this.rpgPosSatisRaporlari.ItemLinks.Add(this.btnGenelPosSatisRaporu);
            this.rpgPosSatisRaporlari.ItemLinks.Add(this.btnStokPosSatisRaporu);
            this.rpgPosSatisRaporlari.ItemLinks.Add(this.btnGunlukPosSatisToplamlari);
            this.rpgPosSatisRaporlari.ItemLinks.Add(this.btnGunlukPosVergiToplamlari);
            this.rpgPosSatisRaporlari.ItemLinks.Add(this.barButtonItem6);
            this.rpgPosSatisRaporlari.Name = "rpgPosSatisRaporlari";
            this.rpgPosSatisRaporlari.Text = "Pos Satış Raporları";
            // 
            // btnGenelPosSatisRaporu
            // 
            this.btnGenelPosSatisRaporu.Caption = "Grup Bazında Pos Satış Raporu";
            this.btnGenelPosSatisRaporu.Id = 18;
            this.btnGenelPosSatisRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.openhighlowclosecandlestick2_16x16;
            this.btnGenelPosSatisRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.openhighlowclosecandlestick2_32x32;
            this.btnGenelPosSatisRaporu.Name = "btnGenelPosSatisRaporu";
            this.btnGenelPosSatisRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGenelPosSatisRaporu_ItemClick);
            // 
            // btnStokPosSatisRaporu
            // 
            this.btnStokPosSatisRaporu.Caption = "Stok Kartları Bazında Pos Satış Raporu";
            this.btnStokPosSatisRaporu.Id = 19;
            this.btnStokPosSatisRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.listbullets_righttoleft_16x16;
            this.btnStokPosSatisRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.listbullets_righttoleft_32x32;
            this.btnStokPosSatisRaporu.Name = "btnStokPosSatisRaporu";
            this.btnStokPosSatisRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnStokPosSatisRaporu_ItemClick);
            // 
            // btnGunlukPosSatisToplamlari
            // 
            this.btnGunlukPosSatisToplamlari.Caption = "Günlük Pos Satış Toplamları";
            this.btnGunlukPosSatisToplamlari.Id = 20;
            this.btnGunlukPosSatisToplamlari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.adateoccurring_16x162;
            this.btnGunlukPosSatisToplamlari.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.adateoccurring_32x322;
            this.btnGunlukPosSatisToplamlari.Name = "btnGunlukPosSatisToplamlari";
            this.btnGunlukPosSatisToplamlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGunlukPosSatisToplamlari_ItemClick);
            // 
            // btnGunlukPosVergiToplamlari
            // 
            this.btnGunlukPosVergiToplamlari.Caption = "Günlük Pos KDV Toplamları";
            this.btnGunlukPosVergiToplamlari.Id = 21;
            this.btnGunlukPosVergiToplamlari.ImageOptions.SvgImage = global::SyncMerkez.Properties.Resources.errorbarswithpercentage;
            this.btnGunlukPosVergiToplamlari.Name = "btnGunlukPosVergiToplamlari";
            this.btnGunlukPosVergiToplamlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGunlukPosVergiToplamlari_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Grup SatışRaporu(Pie)";
            this.barButtonItem6.Id = 90;
            this.barButtonItem6.ImageOptions.SvgImage = global::SyncMerkez.Properties.Resources.charttype_pie3d;
            this.barButtonItem6.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem6.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem6.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem6.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem6_ItemClick);
            // 
            // rpSatisKarlilikRaporlari
            // 
            this.rpSatisKarlilikRaporlari.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgTarihBazindaAnalizler,
            this.rpgGrupBazindaAnalizler});
            this.rpSatisKarlilikRaporlari.Name = "rpSatisKarlilikRaporlari";
            this.rpSatisKarlilikRaporlari.Text = "Karlılık Raporları";
            // 
            // rpgTarihBazindaAnalizler
            // 
            this.rpgTarihBazindaAnalizler.ItemLinks.Add(this.btnSatisHizmetMasrafKarlilikRaporu);
            this.rpgTarihBazindaAnalizler.ItemLinks.Add(this.btnGunlukSatisKarlilikRaporu1);
            this.rpgTarihBazindaAnalizler.ItemLinks.Add(this.btnGunlukSatisKarlilikRaporu2);
            this.rpgTarihBazindaAnalizler.Name = "rpgTarihBazindaAnalizler";
            this.rpgTarihBazindaAnalizler.Text = "Tarih Bazında Satış ve Karlılık";
            // 
            // btnSatisHizmetMasrafKarlilikRaporu
            // 
            this.btnSatisHizmetMasrafKarlilikRaporu.Caption = "Satış, Hizmet, Masraf ve Karlılık Raporu";
            this.btnSatisHizmetMasrafKarlilikRaporu.Id = 22;
            this.btnSatisHizmetMasrafKarlilikRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.area_16x16;
            this.btnSatisHizmetMasrafKarlilikRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.area_32x32;
            this.btnSatisHizmetMasrafKarlilikRaporu.Name = "btnSatisHizmetMasrafKarlilikRaporu";
            this.btnSatisHizmetMasrafKarlilikRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSatisHizmetMasrafKarlilikRaporu_ItemClick);
            // 
            // btnGunlukSatisKarlilikRaporu1
            // 
            this.btnGunlukSatisKarlilikRaporu1.Caption = "Son Alış Fiyatına Göre Satış ve Karlılık Raporu";
            this.btnGunlukSatisKarlilikRaporu1.Id = 23;
            this.btnGunlukSatisKarlilikRaporu1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGunlukSatisKarlilikRaporu1.ImageOptions.Image")));
            this.btnGunlukSatisKarlilikRaporu1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGunlukSatisKarlilikRaporu1.ImageOptions.LargeImage")));
            this.btnGunlukSatisKarlilikRaporu1.Name = "btnGunlukSatisKarlilikRaporu1";
            this.btnGunlukSatisKarlilikRaporu1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGunlukSatisKarlilikRaporu1_ItemClick);
            // 
            // btnGunlukSatisKarlilikRaporu2
            // 
            this.btnGunlukSatisKarlilikRaporu2.Caption = "Satın Alma Şartına Göre Satış ve Karlılık Raporu";
            this.btnGunlukSatisKarlilikRaporu2.Id = 24;
            this.btnGunlukSatisKarlilikRaporu2.ImageOptions.Image = global::SyncMerkez.Properties.Resources.splinearea_16x16;
            this.btnGunlukSatisKarlilikRaporu2.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.splinearea_32x32;
            this.btnGunlukSatisKarlilikRaporu2.Name = "btnGunlukSatisKarlilikRaporu2";
            this.btnGunlukSatisKarlilikRaporu2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGunlukSatisKarlilikRaporu2_ItemClick);
            // 
            // rpgGrupBazindaAnalizler
            // 
            this.rpgGrupBazindaAnalizler.ItemLinks.Add(this.btnReyonSatisKarlilikRaporu);
            this.rpgGrupBazindaAnalizler.ItemLinks.Add(this.btnMusteriSatisKarlilikRaporu);
            this.rpgGrupBazindaAnalizler.ItemLinks.Add(this.btnSaticiSatisKarlilikRaporu);
            this.rpgGrupBazindaAnalizler.ItemLinks.Add(this.btnStokSatisKarlilikRaporu);
            this.rpgGrupBazindaAnalizler.ItemLinks.Add(this.btnReyonSatisKarlilikRaporu2);
            this.rpgGrupBazindaAnalizler.Name = "rpgGrupBazindaAnalizler";
            this.rpgGrupBazindaAnalizler.Text = "Grup / Stok Bazında  Satış ve Karlılık";
            // 
            // btnReyonSatisKarlilikRaporu
            // 
            this.btnReyonSatisKarlilikRaporu.Caption = "Grup Bazında Satış ve Karlılık Raporu";
            this.btnReyonSatisKarlilikRaporu.Id = 25;
            this.btnReyonSatisKarlilikRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.bar_16x16;
            this.btnReyonSatisKarlilikRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.bar_32x321;
            this.btnReyonSatisKarlilikRaporu.Name = "btnReyonSatisKarlilikRaporu";
            this.btnReyonSatisKarlilikRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnReyonSatisKarlilikRaporu_ItemClick);
            // 
            // btnMusteriSatisKarlilikRaporu
            // 
            this.btnMusteriSatisKarlilikRaporu.Caption = "Müşteri Bazında Satış ve Karlılık Raporu";
            this.btnMusteriSatisKarlilikRaporu.Id = 26;
            this.btnMusteriSatisKarlilikRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.bopivotchart_16x16;
            this.btnMusteriSatisKarlilikRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.bopivotchart_32x32;
            this.btnMusteriSatisKarlilikRaporu.Name = "btnMusteriSatisKarlilikRaporu";
            this.btnMusteriSatisKarlilikRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnMusteriSatisKarlilikRaporu_ItemClick);
            // 
            // btnSaticiSatisKarlilikRaporu
            // 
            this.btnSaticiSatisKarlilikRaporu.Caption = "Firma Bazında Satış ve Karlılık Raporu";
            this.btnSaticiSatisKarlilikRaporu.Id = 56;
            this.btnSaticiSatisKarlilikRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.line_16x16;
            this.btnSaticiSatisKarlilikRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.line_32x32;
            this.btnSaticiSatisKarlilikRaporu.Name = "btnSaticiSatisKarlilikRaporu";
            this.btnSaticiSatisKarlilikRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSaticiSatisKarlilikRaporu_ItemClick);
            // 
            // btnStokSatisKarlilikRaporu
            // 
            this.btnStokSatisKarlilikRaporu.Caption = "Stok Kartları Bazında Satış ve Karlılık Raporu";
            this.btnStokSatisKarlilikRaporu.Id = 27;
            this.btnStokSatisKarlilikRaporu.ImageOptions.Image = global::SyncMerkez.Properties.Resources.pielabelsdatalabels_16x161;
            this.btnStokSatisKarlilikRaporu.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.pielabelsdatalabels_32x321;
            this.btnStokSatisKarlilikRaporu.Name = "btnStokSatisKarlilikRaporu";
            this.btnStokSatisKarlilikRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnStokSatisKarlilikRaporu_ItemClick);
            // 
            // btnReyonSatisKarlilikRaporu2
            // 
            this.btnReyonSatisKarlilikRaporu2.Caption = "Grup/Stok Bazında Detaylı Karlılık Raporu";
            this.btnReyonSatisKarlilikRaporu2.Id = 28;
            this.btnReyonSatisKarlilikRaporu2.ImageOptions.Image = global::SyncMerkez.Properties.Resources.stackedsplinearea_16x16;
            this.btnReyonSatisKarlilikRaporu2.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.stackedsplinearea_32x32;
            this.btnReyonSatisKarlilikRaporu2.Name = "btnReyonSatisKarlilikRaporu2";
            this.btnReyonSatisKarlilikRaporu2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnReyonSatisKarlilikRaporu2_ItemClick);
            // 
            // rpAnalizler
            // 
            this.rpAnalizler.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAnalizler,
            this.rpgGrafikler});
            this.rpAnalizler.Name = "rpAnalizler";
            this.rpAnalizler.Text = "Analizler";
            // 
            // rpgAnalizler
            // 
            this.rpgAnalizler.ItemLinks.Add(this.btnEvrakKarAnalizi);
            this.rpgAnalizler.ItemLinks.Add(this.btnFireAnalizi);
            this.rpgAnalizler.Name = "rpgAnalizler";
            this.rpgAnalizler.Text = "Analizler";
            // 
            // btnEvrakKarAnalizi
            // 
            this.btnEvrakKarAnalizi.Caption = "Evrak Kar Analizi";
            this.btnEvrakKarAnalizi.Id = 55;
            this.btnEvrakKarAnalizi.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.benefit_icon_48x48;
            this.btnEvrakKarAnalizi.Name = "btnEvrakKarAnalizi";
            this.btnEvrakKarAnalizi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEvrakKarAnalizi_ItemClick);
            // 
            // btnFireAnalizi
            // 
            this.btnFireAnalizi.Caption = "Fire Analizi";
            this.btnFireAnalizi.Id = 62;
            this.btnFireAnalizi.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.benefit_icon_48x48;
            this.btnFireAnalizi.Name = "btnFireAnalizi";
            this.btnFireAnalizi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnFireAnalizi_ItemClick);
            // 
            // rpgGrafikler
            // 
            this.rpgGrafikler.ItemLinks.Add(this.btnFireRaporuCariBazli);
            this.rpgGrafikler.ItemLinks.Add(this.btnSayimFarkiRaporuCariBazli);
            this.rpgGrafikler.Name = "rpgGrafikler";
            this.rpgGrafikler.Text = "Grafikler";
            // 
            // btnFireRaporuCariBazli
            // 
            this.btnFireRaporuCariBazli.Caption = "Satıcı Bazlı Grafiksel Fire Analizi";
            this.btnFireRaporuCariBazli.Id = 71;
            this.btnFireRaporuCariBazli.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.graph5;
            this.btnFireRaporuCariBazli.Name = "btnFireRaporuCariBazli";
            this.btnFireRaporuCariBazli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnFireRaporuCariBazli_ItemClick);
            // 
            // btnSayimFarkiRaporuCariBazli
            // 
            this.btnSayimFarkiRaporuCariBazli.Caption = "Satıcı Bazlı Sayım Farkı Raporu";
            this.btnSayimFarkiRaporuCariBazli.Id = 72;
            this.btnSayimFarkiRaporuCariBazli.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.graph5;
            this.btnSayimFarkiRaporuCariBazli.Name = "btnSayimFarkiRaporuCariBazli";
            this.btnSayimFarkiRaporuCariBazli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSayimFarkiRaporuCariBazli_ItemClick);
            // 
            // rpAyarlarTanimlar
            // 
            this.rpAyarlarTanimlar.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgGenelAyarlar,
            this.rpgSubeTanimlari,
            this.rpgKullaniciTanimlari,
            this.rpgSifreDegistirme,
            this.rpgSiparisTanimlari,
            this.rpgGrupPrimTanimlari,
            this.rpgEtiketYazdirmaParametreleri,
            this.rpgEvrakYazdirmaParametreleri});
            this.rpAyarlarTanimlar.Name = "rpAyarlarTanimlar";
            this.rpAyarlarTanimlar.Text = "Ayarlar ve Tanımlar";
            // 
            // rpgGenelAyarlar
            // 
            this.rpgGenelAyarlar.ItemLinks.Add(this.btnGenelAyarlar);
            this.rpgGenelAyarlar.ItemLinks.Add(this.btnBakim);
            this.rpgGenelAyarlar.Name = "rpgGenelAyarlar";
            this.rpgGenelAyarlar.Text = "Genel Ayarlar";
            // 
            // btnGenelAyarlar
            // 
            this.btnGenelAyarlar.Caption = "Genel Ayalar";
            this.btnGenelAyarlar.Id = 68;
            this.btnGenelAyarlar.ImageOptions.Image = global::SyncMerkez.Properties.Resources.settings;
            this.btnGenelAyarlar.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.settings;
            this.btnGenelAyarlar.Name = "btnGenelAyarlar";
            this.btnGenelAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGenelAyarlar_ItemClick);
            // 
            // rpgSubeTanimlari
            // 
            this.rpgSubeTanimlari.ItemLinks.Add(this.btnSube);
            this.rpgSubeTanimlari.ItemLinks.Add(this.btnKasaTanimlari);
            this.rpgSubeTanimlari.ItemLinks.Add(this.btnOdemeTipleri);
            this.rpgSubeTanimlari.Name = "rpgSubeTanimlari";
            this.rpgSubeTanimlari.Text = "Şube Tanımları";
            // 
            // btnSube
            // 
            this.btnSube.Caption = "Şube Tanımı";
            this.btnSube.Id = 40;
            this.btnSube.ImageOptions.Image = global::SyncMerkez.Properties.Resources.branches_icon_48x48;
            this.btnSube.Name = "btnSube";
            this.btnSube.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSube_ItemClick);
            // 
            // btnKasaTanimlari
            // 
            this.btnKasaTanimlari.Caption = "Kasa Tanımları";
            this.btnKasaTanimlari.Id = 41;
            this.btnKasaTanimlari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.cash_register_48x48;
            this.btnKasaTanimlari.Name = "btnKasaTanimlari";
            this.btnKasaTanimlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnKasaTanimlari_ItemClick);
            // 
            // btnOdemeTipleri
            // 
            this.btnOdemeTipleri.Caption = "Ödeme Tipleri";
            this.btnOdemeTipleri.Id = 42;
            this.btnOdemeTipleri.ImageOptions.Image = global::SyncMerkez.Properties.Resources.cash_register_48x48;
            this.btnOdemeTipleri.Name = "btnOdemeTipleri";
            this.btnOdemeTipleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOdemeTipleri_ItemClick);
            // 
            // rpgKullaniciTanimlari
            // 
            this.rpgKullaniciTanimlari.ItemLinks.Add(this.btnKullanicilar);
            this.rpgKullaniciTanimlari.ItemLinks.Add(this.btnKullaniciYetkiGruplari);
            this.rpgKullaniciTanimlari.ItemLinks.Add(this.btnKullaniciYetkileri);
            this.rpgKullaniciTanimlari.Name = "rpgKullaniciTanimlari";
            this.rpgKullaniciTanimlari.Text = "Kullanıcı Tanımları";
            // 
            // btnKullanicilar
            // 
            this.btnKullanicilar.Caption = "Kullanıcı Tanımları";
            this.btnKullanicilar.Id = 43;
            this.btnKullanicilar.Name = "btnKullanicilar";
            this.btnKullanicilar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnKullanicilar_ItemClick);
            // 
            // btnKullaniciYetkiGruplari
            // 
            this.btnKullaniciYetkiGruplari.Caption = "Yetki Grupları";
            this.btnKullaniciYetkiGruplari.Id = 44;
            this.btnKullaniciYetkiGruplari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.group_icon_48x48;
            this.btnKullaniciYetkiGruplari.Name = "btnKullaniciYetkiGruplari";
            this.btnKullaniciYetkiGruplari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnKullaniciYetkiGruplari_ItemClick);
            // 
            // btnKullaniciYetkileri
            // 
            this.btnKullaniciYetkileri.Caption = "Kullanıcı Yetkileri";
            this.btnKullaniciYetkileri.Id = 45;
            this.btnKullaniciYetkileri.ImageOptions.Image = global::SyncMerkez.Properties.Resources.user_files_icon_48x48;
            this.btnKullaniciYetkileri.Name = "btnKullaniciYetkileri";
            this.btnKullaniciYetkileri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnKullaniciYetkileri_ItemClick);
            // 
            // rpgSifreDegistirme
            // 
            this.rpgSifreDegistirme.ItemLinks.Add(this.btnSifreDegistirme);
            this.rpgSifreDegistirme.Name = "rpgSifreDegistirme";
            this.rpgSifreDegistirme.Text = "Şifre Değiştirme";
            // 
            // btnSifreDegistirme
            // 
            this.btnSifreDegistirme.Caption = "Şifre Değiştirme";
            this.btnSifreDegistirme.Id = 38;
            this.btnSifreDegistirme.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.password_icon_48x48;
            this.btnSifreDegistirme.Name = "btnSifreDegistirme";
            this.btnSifreDegistirme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSifreDegistirme_ItemClick);
            // 
            // rpgSiparisTanimlari
            // 
            this.rpgSiparisTanimlari.ItemLinks.Add(this.btnSiparisGruplari);
            this.rpgSiparisTanimlari.ItemLinks.Add(this.btnSiparisStoklari);
            this.rpgSiparisTanimlari.Name = "rpgSiparisTanimlari";
            this.rpgSiparisTanimlari.Text = "Grup Bazında Sipariş Tanımları";
            // 
            // btnSiparisGruplari
            // 
            this.btnSiparisGruplari.Caption = "Sipariş Grubu Tanımları";
            this.btnSiparisGruplari.Id = 46;
            this.btnSiparisGruplari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.order_icon1_48x48;
            this.btnSiparisGruplari.Name = "btnSiparisGruplari";
            this.btnSiparisGruplari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSiparisGruplari_ItemClick);
            // 
            // btnSiparisStoklari
            // 
            this.btnSiparisStoklari.Caption = "Sipariş Grubu Stok Tanımları";
            this.btnSiparisStoklari.Id = 47;
            this.btnSiparisStoklari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.order_icon2_48x48;
            this.btnSiparisStoklari.Name = "btnSiparisStoklari";
            this.btnSiparisStoklari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSiparisStoklari_ItemClick);
            // 
            // rpgGrupPrimTanimlari
            // 
            this.rpgGrupPrimTanimlari.ItemLinks.Add(this.btnGrupPrimTanimlari);
            this.rpgGrupPrimTanimlari.ItemLinks.Add(this.btnDepoPrimTanimlari);
            this.rpgGrupPrimTanimlari.Name = "rpgGrupPrimTanimlari";
            this.rpgGrupPrimTanimlari.Text = "Prim Tanımları";
            // 
            // btnGrupPrimTanimlari
            // 
            this.btnGrupPrimTanimlari.Caption = "Grup Prim Tanımları";
            this.btnGrupPrimTanimlari.Id = 48;
            this.btnGrupPrimTanimlari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.incentive_icon_50x48;
            this.btnGrupPrimTanimlari.Name = "btnGrupPrimTanimlari";
            this.btnGrupPrimTanimlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGrupPrimTanimlari_ItemClick);
            // 
            // btnDepoPrimTanimlari
            // 
            this.btnDepoPrimTanimlari.Caption = "Depo Prim Tanımları";
            this.btnDepoPrimTanimlari.Id = 49;
            this.btnDepoPrimTanimlari.ImageOptions.Image = global::SyncMerkez.Properties.Resources.incentive_icon_50x48;
            this.btnDepoPrimTanimlari.Name = "btnDepoPrimTanimlari";
            this.btnDepoPrimTanimlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDepoPrimTanimlari_ItemClick);
            // 
            // rpgEtiketYazdirmaParametreleri
            // 
            this.rpgEtiketYazdirmaParametreleri.ItemLinks.Add(this.btnYazdirmaParametreleri);
            this.rpgEtiketYazdirmaParametreleri.ItemLinks.Add(this.btnSubeYazdirmaParametreleri);
            this.rpgEtiketYazdirmaParametreleri.ItemLinks.Add(this.btnYazdirmaSubelereUygula);
            this.rpgEtiketYazdirmaParametreleri.ItemLinks.Add(this.btnTasarimlariYukle);
            this.rpgEtiketYazdirmaParametreleri.Name = "rpgEtiketYazdirmaParametreleri";
            this.rpgEtiketYazdirmaParametreleri.Text = "Etiket Yazdırma Parametreleri";
            // 
            // btnYazdirmaParametreleri
            // 
            this.btnYazdirmaParametreleri.Caption = "Etiket Yazdırma Parametreleri";
            this.btnYazdirmaParametreleri.Id = 58;
            this.btnYazdirmaParametreleri.Name = "btnYazdirmaParametreleri";
            this.btnYazdirmaParametreleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnYazdirmaParametreleri_ItemClick);
            // 
            // btnSubeYazdirmaParametreleri
            // 
            this.btnSubeYazdirmaParametreleri.Caption = "Şube Etiket  Yazdırma Parametreleri";
            this.btnSubeYazdirmaParametreleri.Id = 59;
            this.btnSubeYazdirmaParametreleri.Name = "btnSubeYazdirmaParametreleri";
            this.btnSubeYazdirmaParametreleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSubeYazdirmaParametreleri_ItemClick);
            // 
            // btnYazdirmaSubelereUygula
            // 
            this.btnYazdirmaSubelereUygula.Caption = "Şubelere Kopyala";
            this.btnYazdirmaSubelereUygula.Id = 70;
            this.btnYazdirmaSubelereUygula.Name = "btnYazdirmaSubelereUygula";
            this.btnYazdirmaSubelereUygula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnYazdirmaSubelereUygula_ItemClick);
            // 
            // btnTasarimlariYukle
            // 
            this.btnTasarimlariYukle.Caption = "Etiket Taslaklarını Yükle";
            this.btnTasarimlariYukle.Id = 60;
            this.btnTasarimlariYukle.ImageOptions.Image = global::SyncMerkez.Properties.Resources.folder_upload_;
            this.btnTasarimlariYukle.Name = "btnTasarimlariYukle";
            this.btnTasarimlariYukle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTasarimlariYukle_ItemClick);
            // 
            // rpgEvrakYazdirmaParametreleri
            // 
            this.rpgEvrakYazdirmaParametreleri.ItemLinks.Add(this.btnEvrakYazdirmaParametreleri);
            this.rpgEvrakYazdirmaParametreleri.ItemLinks.Add(this.btnEvrakTaslakDosyalariniYukle);
            this.rpgEvrakYazdirmaParametreleri.Name = "rpgEvrakYazdirmaParametreleri";
            this.rpgEvrakYazdirmaParametreleri.Text = "Evrak Yazdırma Parametreleri";
            // 
            // btnEvrakYazdirmaParametreleri
            // 
            this.btnEvrakYazdirmaParametreleri.Caption = "Evrak Yazdırma Parametreleri";
            this.btnEvrakYazdirmaParametreleri.Id = 80;
            this.btnEvrakYazdirmaParametreleri.Name = "btnEvrakYazdirmaParametreleri";
            this.btnEvrakYazdirmaParametreleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEvrakYazdirmaParametreleri_ItemClick);
            // 
            // btnEvrakTaslakDosyalariniYukle
            // 
            this.btnEvrakTaslakDosyalariniYukle.Caption = "Evrak Taslak Dosyalarını Yükle";
            this.btnEvrakTaslakDosyalariniYukle.Id = 84;
            this.btnEvrakTaslakDosyalariniYukle.ImageOptions.Image = global::SyncMerkez.Properties.Resources.folder_upload_;
            this.btnEvrakTaslakDosyalariniYukle.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.folder_upload_;
            this.btnEvrakTaslakDosyalariniYukle.Name = "btnEvrakTaslakDosyalariniYukle";
            this.btnEvrakTaslakDosyalariniYukle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEvrakTaslakDosyalariniYukle_ItemClick);
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.bsiKullanici);
            this.ribbonStatusBar.ItemLinks.Add(this.bsiVeritabani);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 664);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1177, 24);
            // 
            // bsiKullanici
            // 
            this.bsiKullanici.Caption = "KULLANICI:";
            this.bsiKullanici.Id = 50;
            this.bsiKullanici.Name = "bsiKullanici";
            // 
            // bsiVeritabani
            // 
            this.bsiVeritabani.Caption = "| VERİTABANI:";
            this.bsiVeritabani.Id = 51;
            this.bsiVeritabani.Name = "bsiVeritabani";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 39;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnLisansAl
            // 
            this.btnLisansAl.Caption = "Lisans Al";
            this.btnLisansAl.Id = 52;
            this.btnLisansAl.Name = "btnLisansAl";
            // 
            // btnCikisKarsilastirmaGrafik
            // 
            this.btnCikisKarsilastirmaGrafik.Caption = "Grafiksel Giriş-Çıkış Karşılaştırma";
            this.btnCikisKarsilastirmaGrafik.Id = 63;
            this.btnCikisKarsilastirmaGrafik.ImageOptions.LargeImage = global::SyncMerkez.Properties.Resources.graph1;
            this.btnCikisKarsilastirmaGrafik.Name = "btnCikisKarsilastirmaGrafik";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Şube Yazdır";
            this.barButtonItem2.Id = 69;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // mnYardim
            // 
            this.mnYardim.Caption = "Yardım";
            this.mnYardim.Id = 74;
            this.mnYardim.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUzaktanDestek),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSorunBildir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHakkinda)});
            this.mnYardim.Name = "mnYardim";
            // 
            // btnUzaktanDestek
            // 
            this.btnUzaktanDestek.Caption = "Uzaktan Destek";
            this.btnUzaktanDestek.Id = 75;
            this.btnUzaktanDestek.Name = "btnUzaktanDestek";
            this.btnUzaktanDestek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnUzaktanDestek_ItemClick);
            // 
            // btnSorunBildir
            // 
            this.btnSorunBildir.Caption = "Sorun Bildir / Yardım İste ";
            this.btnSorunBildir.Id = 76;
            this.btnSorunBildir.Name = "btnSorunBildir";
            // 
            // btnBakim
            // 
            this.btnBakim.Caption = "Bakım";
            this.btnBakim.Id = 92;
            this.btnBakim.Name = "btnBakim";
            this.btnBakim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnBakim_ItemClick);
            // 
            // tmrYetkiKontrolu
            // 
            this.tmrYetkiKontrolu.Enabled = true;
            this.tmrYetkiKontrolu.Interval = 2000;
            this.tmrYetkiKontrolu.Tick += new System.EventHandler(this.tmrYetkiKontrolu_Tick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1177, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 688);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1177, 21);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 688);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1177, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 688);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 79;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // FrmAnaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1177, 709);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Image = global::SyncMerkez.Properties.Resources.apple_touch_icon;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "FrmAnaForm";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Dinamik Sync2026 Merkez";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAnaForm_FormClosed);
            this.Shown += new System.EventHandler(this.FrmAnaForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAnaForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
