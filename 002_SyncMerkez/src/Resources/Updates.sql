-- Sync database schema and start-up data. Run as one batch on every start, so each step checks first.
IF OBJECT_ID('dbo.AYARLAR','U') IS NULL
    CREATE TABLE dbo.AYARLAR (AyarID int NOT NULL PRIMARY KEY, Aciklama nvarchar(100) NOT NULL DEFAULT '', Deger nvarchar(max) NULL)

IF OBJECT_ID('dbo.SUBELER','U') IS NULL
    CREATE TABLE dbo.SUBELER (SubeID int IDENTITY(1,1) PRIMARY KEY, SubeNo int NOT NULL, SubeAdi nvarchar(50) NOT NULL DEFAULT '',
                              DepoSiraNo int NOT NULL DEFAULT 0, KasaKodu nvarchar(25) NOT NULL DEFAULT '', Durum bit NOT NULL DEFAULT 1)

IF OBJECT_ID('dbo.KASALAR','U') IS NULL
    CREATE TABLE dbo.KASALAR (KasaID int IDENTITY(1,1) PRIMARY KEY, Fk_SubeID int NOT NULL, KasaNo int NOT NULL, KasaModeli tinyint NOT NULL DEFAULT 0)

IF OBJECT_ID('dbo.KASIYER_MUTABAKATLARI','U') IS NULL
    CREATE TABLE dbo.KASIYER_MUTABAKATLARI (KasiyerMutabakatID int IDENTITY(1,1) PRIMARY KEY, Fk_KasaID int NOT NULL, Tarih datetime NOT NULL,
        KasiyerKodu nvarchar(25) NOT NULL DEFAULT '', RaporZX tinyint NOT NULL DEFAULT 0, ZRaporu float NOT NULL DEFAULT 0,
        MusteriSayisi int NOT NULL DEFAULT 0, LiraGirisToplami float NOT NULL DEFAULT 0, KasadanTopluAlinan float NOT NULL DEFAULT 0,
        KasadanTopluAlinan2 float NOT NULL DEFAULT 0, KasadanTopluAlinan3 float NOT NULL DEFAULT 0, KasadanTopluAlinan4 float NOT NULL DEFAULT 0,
        KasadanTopluAlinan5 float NOT NULL DEFAULT 0, NetSonuc float NOT NULL DEFAULT 0, HasilatDekontunaYazildi bit NOT NULL DEFAULT 0,
        KayitTarihi datetime NOT NULL DEFAULT GETDATE())

IF OBJECT_ID('dbo.ODEME_GRUPLARI','U') IS NULL
BEGIN
    CREATE TABLE dbo.ODEME_GRUPLARI (OdemeGrupID int NOT NULL PRIMARY KEY, OdemeGrupIsmi nvarchar(50) NOT NULL)
    INSERT INTO dbo.ODEME_GRUPLARI (OdemeGrupID, OdemeGrupIsmi)
    VALUES (1, N'NAKİT'), (2, N'BANKALAR'), (3, N'FATURALAR'), (4, N'YEMEK ÇEKLERİ'), (5, N'DİĞER')
END

-- Payment type 0 is the built-in cash entry, hence the identity seed 0.
IF OBJECT_ID('dbo.ODEME_TIPLERI','U') IS NULL
BEGIN
    CREATE TABLE dbo.ODEME_TIPLERI (OdemeTipID int IDENTITY(0,1) PRIMARY KEY, Fk_OdemeGrupID int NOT NULL, Aciklama nvarchar(50) NOT NULL,
        Cinsi tinyint NOT NULL DEFAULT 0, ToplamdaGoster bit NOT NULL DEFAULT 1, HasilatDekontunaYaz bit NOT NULL DEFAULT 0,
        KasaHesapCinsi tinyint NOT NULL DEFAULT 0, KasaHesapKodu nvarchar(25) NOT NULL DEFAULT '', KasaTusNo int NOT NULL DEFAULT 0)
    INSERT INTO dbo.ODEME_TIPLERI (Fk_OdemeGrupID, Aciklama, Cinsi, ToplamdaGoster, HasilatDekontunaYaz, KasaHesapCinsi)
    VALUES (1, N'NAKİT', 0, 1, 1, 4)
END

IF OBJECT_ID('dbo.MUTABAKAT_ODEME_GIRISLERI','U') IS NULL
    CREATE TABLE dbo.MUTABAKAT_ODEME_GIRISLERI (MutabakatOdemeGirisID int IDENTITY(1,1) PRIMARY KEY, Fk_KasiyerMutabakatID int NOT NULL,
        Fk_OdemeTipID int NOT NULL, Tutar float NOT NULL DEFAULT 0)

IF OBJECT_ID('dbo.KASA_GIRIS_CIKISLAR','U') IS NULL
    CREATE TABLE dbo.KASA_GIRIS_CIKISLAR (KasaGirisCikisID int IDENTITY(1,1) PRIMARY KEY, Fk_SubeID int NOT NULL, IslemTipi tinyint NOT NULL,
        Tarih datetime NOT NULL, Tutar float NOT NULL DEFAULT 0, Aciklama nvarchar(100) NOT NULL DEFAULT '')

IF OBJECT_ID('dbo.ISLEMLER','U') IS NULL
BEGIN
    CREATE TABLE dbo.ISLEMLER (IslemID int NOT NULL PRIMARY KEY, Aciklama nvarchar(100) NOT NULL)
    INSERT INTO dbo.ISLEMLER (IslemID, Aciklama)
    VALUES (1, N'Kasa Aktarımı'), (2, N'Terazi Aktarımı'), (3, N'Etiket Basımı'), (4, N'Cari Etiket Basımı')
END

IF OBJECT_ID('dbo.GIRIS_LOGLARI','U') IS NULL
    CREATE TABLE dbo.GIRIS_LOGLARI (GirisLogID int IDENTITY(1,1) PRIMARY KEY, Fk_SubeID int NULL, Fk_KullaniciID int NULL,
        VeritabaniKodu nvarchar(10) NULL, GirisTarihi datetime NOT NULL DEFAULT GETDATE())

IF OBJECT_ID('dbo.ISLEM_LOGLARI','U') IS NULL
    CREATE TABLE dbo.ISLEM_LOGLARI (IslemLogID int IDENTITY(1,1) PRIMARY KEY, Fk_SubeID int NULL, Fk_KullaniciID int NULL,
        Fk_IslemID int NOT NULL, Aciklama nvarchar(250) NOT NULL DEFAULT '', IslemTarihi datetime NOT NULL DEFAULT GETDATE())

IF OBJECT_ID('dbo.KULLANICI_YETKI_GRUPLARI','U') IS NULL
BEGIN
    CREATE TABLE dbo.KULLANICI_YETKI_GRUPLARI (YetkiGrupID int IDENTITY(1,1) PRIMARY KEY, Aciklama nvarchar(50) NOT NULL)
    INSERT INTO dbo.KULLANICI_YETKI_GRUPLARI (Aciklama) VALUES (N'Yönetici')
END

IF OBJECT_ID('dbo.KULLANICILAR','U') IS NULL
BEGIN
    CREATE TABLE dbo.KULLANICILAR (KullaniciID int IDENTITY(1,1) PRIMARY KEY, AdSoyad nvarchar(100) NOT NULL, KullaniciAdi nvarchar(50) NOT NULL UNIQUE,
        Sifre nvarchar(50) NOT NULL DEFAULT '', Fk_YetkiGrupID int NULL, AdminKullanici bit NOT NULL DEFAULT 0, Durum bit NOT NULL DEFAULT 1)
    INSERT INTO dbo.KULLANICILAR (AdSoyad, KullaniciAdi, Sifre, Fk_YetkiGrupID, AdminKullanici) VALUES (N'Yönetici', 'admin', 'admin', 1, 1)
END

-- Cinsi: 0 head office and branch, 1 head office, 2 branch. Ids are Enums.Yetkiler; 32 (row 32) is the numeric one.
IF OBJECT_ID('dbo.KULLANICI_YETKI_TANIMLARI','U') IS NULL
    CREATE TABLE dbo.KULLANICI_YETKI_TANIMLARI (YetkiTanimID int NOT NULL PRIMARY KEY, Aciklama nvarchar(100) NOT NULL, Cinsi tinyint NOT NULL DEFAULT 0)

INSERT INTO dbo.KULLANICI_YETKI_TANIMLARI (YetkiTanimID, Aciklama, Cinsi)
SELECT V.YetkiTanimID, V.Aciklama, V.Cinsi
FROM (SELECT 1 YetkiTanimID, N'Şube Takip Raporları' Aciklama, 1 Cinsi
      UNION ALL SELECT 2, N'Fiyat Değişikliği', 1
      UNION ALL SELECT 3, N'Stok Raporları', 1
      UNION ALL SELECT 4, N'Pos Satış Raporları', 1
      UNION ALL SELECT 5, N'Satış Karlılık Raporları', 1
      UNION ALL SELECT 6, N'Kasiyer Mutabakatı Ekleme', 0
      UNION ALL SELECT 7, N'Kasiyer Mutabakatı Güncelleme', 0
      UNION ALL SELECT 8, N'Kasiyer Mutabakatı Silme', 0
      UNION ALL SELECT 9, N'Kasiyer Mutabakatı Raporlama', 0
      UNION ALL SELECT 10, N'Sipariş Grubu Tanımları', 1
      UNION ALL SELECT 11, N'Kasa Tanımları', 1
      UNION ALL SELECT 12, N'Kasa ve Terazi Aktarımı', 2
      UNION ALL SELECT 13, N'Etiket Basımı', 2
      UNION ALL SELECT 14, N'Genius2 Satışları Dışarı Aktarma', 2
      UNION ALL SELECT 15, N'Evrak Ekleme', 2
      UNION ALL SELECT 16, N'Evrak Güncelleme', 2
      UNION ALL SELECT 17, N'Evrak Silme', 2
      UNION ALL SELECT 18, N'Evrak Görüntüleme', 2
      UNION ALL SELECT 19, N'Prim Tanımları', 1
      UNION ALL SELECT 20, N'Prim Dağılım Raporları', 1
      UNION ALL SELECT 21, N'Mutabakat Hasılat Dağılım Dekontu', 1
      UNION ALL SELECT 22, N'Ödeme Tipleri', 1
      UNION ALL SELECT 23, N'X Raporu', 2
      UNION ALL SELECT 24, N'Analizler', 1
      UNION ALL SELECT 25, N'Z Raporu Kaydetmeden Giriş', 2
      UNION ALL SELECT 26, N'Kasiyer Mutabakat Sonucunu Görme', 0
      UNION ALL SELECT 27, N'Kasaya Cari Aktarımı', 1
      UNION ALL SELECT 28, N'Depodaki Stok Miktarları', 1
      UNION ALL SELECT 29, N'Giriş Çıkış Karşılaştırma', 1
      UNION ALL SELECT 30, N'Şube Ayarları', 2
      UNION ALL SELECT 31, N'Şube Stok Raporları', 2
      UNION ALL SELECT 32, N'Mutabakat Geriye Dönük Gün Sayısı', 0) V
WHERE NOT EXISTS (SELECT 1 FROM dbo.KULLANICI_YETKI_TANIMLARI T WHERE T.YetkiTanimID=V.YetkiTanimID)

-- Yetkili: 1/0 for a permission, the number of days for the numeric one.
IF OBJECT_ID('dbo.KULLANICI_YETKILERI','U') IS NULL
    CREATE TABLE dbo.KULLANICI_YETKILERI (KullaniciYetkiID int IDENTITY(1,1) PRIMARY KEY, Fk_YetkiGrupID int NOT NULL,
        Fk_YetkiTanimID int NOT NULL, Yetkili smallint NOT NULL DEFAULT 0)

-- The administrators' group (id 1) holds every permission, new ones included.
INSERT INTO dbo.KULLANICI_YETKILERI (Fk_YetkiGrupID, Fk_YetkiTanimID, Yetkili)
SELECT G.YetkiGrupID, T.YetkiTanimID, CASE WHEN T.YetkiTanimID=32 THEN 30 ELSE 1 END
FROM dbo.KULLANICI_YETKI_GRUPLARI G INNER JOIN dbo.KULLANICI_YETKI_TANIMLARI T ON G.YetkiGrupID=1
WHERE NOT EXISTS (SELECT 1 FROM dbo.KULLANICI_YETKILERI Y WHERE Y.Fk_YetkiGrupID=G.YetkiGrupID AND Y.Fk_YetkiTanimID=T.YetkiTanimID)

IF OBJECT_ID('dbo.YAZDIRMA_PARAMETRELERI','U') IS NULL
    CREATE TABLE dbo.YAZDIRMA_PARAMETRELERI (YazdirmaParametreID int IDENTITY(1,1) PRIMARY KEY, Aciklama nvarchar(100) NOT NULL,
        BarkodTipi tinyint NOT NULL DEFAULT 0, TaslakDosyaYolu nvarchar(260) NOT NULL DEFAULT '', Taslak varbinary(max) NULL, Durum bit NOT NULL DEFAULT 1)

IF OBJECT_ID('dbo.SUBE_YAZDIRMA_PARAMETRELERI','U') IS NULL
    CREATE TABLE dbo.SUBE_YAZDIRMA_PARAMETRELERI (SubeYazdirmaParametreID int IDENTITY(1,1) PRIMARY KEY, Fk_Sube int NOT NULL,
        Fk_YazdirmaParametresi int NOT NULL, Fk_YerliYazdirmaParametresi int NULL, YaziciYolu nvarchar(260) NOT NULL DEFAULT '',
        CokluEtiketTipi tinyint NOT NULL DEFAULT 0, TartiliUrunEtiketi bit NOT NULL DEFAULT 0, AvantajUrunEtiketi bit NOT NULL DEFAULT 0,
        Durum bit NOT NULL DEFAULT 1, Synced bit NOT NULL DEFAULT 0)

IF OBJECT_ID('dbo.EVRAK_YAZDIRMA_PARAMETRELERI','U') IS NULL
    CREATE TABLE dbo.EVRAK_YAZDIRMA_PARAMETRELERI (EvrakYazdirmaParametreID int IDENTITY(1,1) PRIMARY KEY, Aciklama nvarchar(100) NOT NULL,
        IslemTipi tinyint NOT NULL DEFAULT 0, TaslakDosyaYolu nvarchar(260) NOT NULL DEFAULT '', Taslak varbinary(max) NULL, Durum bit NOT NULL DEFAULT 1)

IF OBJECT_ID('dbo.PrimParametreleri','U') IS NULL
    CREATE TABLE dbo.PrimParametreleri (PrimParametreID int IDENTITY(1,1) PRIMARY KEY, grup_turu tinyint NOT NULL,
        grup_kodu nvarchar(25) COLLATE Turkish_CI_AS NOT NULL, depo_no int NOT NULL, alt_limit float NOT NULL DEFAULT 0,
        yuzde1 float NOT NULL DEFAULT 0, yuzde2 float NOT NULL DEFAULT 0, yuzde3 float NOT NULL DEFAULT 0)

IF OBJECT_ID('dbo.SIPARIS_GRUPLARI','U') IS NULL
    CREATE TABLE dbo.SIPARIS_GRUPLARI (GrupID int IDENTITY(1,1) PRIMARY KEY, GrupIsmi nvarchar(50) NOT NULL, MikroKaynakDepoNo int NOT NULL DEFAULT 0)

IF OBJECT_ID('dbo.SIPARIS_STOKLARI','U') IS NULL
    CREATE TABLE dbo.SIPARIS_STOKLARI (StokID int IDENTITY(1,1) PRIMARY KEY, Fk_GrupID int NOT NULL, StokKodu nvarchar(25) NOT NULL)

-- Settings read by SqlHelper.AyarGetir; only missing ones are added, so edited values stay.
INSERT INTO dbo.AYARLAR (AyarID, Aciklama, Deger)
SELECT V.AyarID, V.Aciklama, V.Deger
FROM (SELECT 1 AyarID, N'Veritabanı Sürümü' Aciklama, N'1.0.0.0' Deger
      UNION ALL SELECT 2, N'Şirket İsmi', N'ŞİRKET'
      UNION ALL SELECT 3, N'Merkez Güncelleme Yolu', N''
      UNION ALL SELECT 4, N'Şube Güncelleme Yolu', N''
      UNION ALL SELECT 5, N'Son Giriş Hesaplama Yöntemi', N'0'
      UNION ALL SELECT 6, N'Satın Alma Şartı Tarih Aralığı', N'0'
      UNION ALL SELECT 7, N'Satış Hesaplama Yöntemi', N'0'
      UNION ALL SELECT 14, N'Depo Bazında Son Giriş Maliyeti', N'0') V
WHERE NOT EXISTS (SELECT 1 FROM dbo.AYARLAR A WHERE A.AyarID=V.AyarID)

-- Empty POS report procedures; FrmAnaForm.CreateMikroObjects then ALTERs them from their own scripts.
IF OBJECT_ID('dbo.GunlukPosSatisToplamlari','P') IS NULL
    EXEC('CREATE PROCEDURE dbo.GunlukPosSatisToplamlari AS RETURN')
IF OBJECT_ID('dbo.GunlukPosVergiToplamlari','P') IS NULL
    EXEC('CREATE PROCEDURE dbo.GunlukPosVergiToplamlari AS RETURN')

-- Sales outside the Z report of a reconciliation: invoices written (kind 1) less return invoices (kind 2).
IF OBJECT_ID('dbo.OdemeGirisleriToplamiGetir') IS NOT NULL
    DROP FUNCTION dbo.OdemeGirisleriToplamiGetir
EXEC('CREATE FUNCTION dbo.OdemeGirisleriToplamiGetir(@KasiyerMutabakatID int)
RETURNS float
AS
BEGIN
    RETURN ISNULL((SELECT SUM(CASE OT.Cinsi WHEN 1 THEN MOG.Tutar WHEN 2 THEN -MOG.Tutar ELSE 0 END)
                   FROM MUTABAKAT_ODEME_GIRISLERI MOG INNER JOIN ODEME_TIPLERI OT ON MOG.Fk_OdemeTipID=OT.OdemeTipID
                   WHERE MOG.Fk_KasiyerMutabakatID=@KasiyerMutabakatID),0)
END')
