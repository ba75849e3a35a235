-- Stand-in for the Mikro ERP company database (MikroDB_V16_<company code>): only the tables, columns and
-- fn_ functions that SyncMerkez reads or writes, with Mikro's naming. No data. Batches are separated by GO.
CREATE TABLE dbo.STOKLAR (
    sto_RECno int IDENTITY(1,1) PRIMARY KEY, sto_Guid uniqueidentifier NOT NULL DEFAULT NEWID(),
    sto_create_date datetime NOT NULL DEFAULT GETDATE(), sto_lastup_date datetime NOT NULL DEFAULT GETDATE(),
    sto_kod nvarchar(25) NOT NULL UNIQUE, sto_isim nvarchar(127) NOT NULL DEFAULT '', sto_pasif_fl bit NOT NULL DEFAULT 0,
    sto_reyon_kodu nvarchar(25) NOT NULL DEFAULT '', sto_sektor_kodu nvarchar(25) NOT NULL DEFAULT '',
    sto_kategori_kodu nvarchar(25) NOT NULL DEFAULT '', sto_anagrup_kod nvarchar(25) NOT NULL DEFAULT '',
    sto_altgrup_kod nvarchar(25) NOT NULL DEFAULT '', sto_ambalaj_kodu nvarchar(25) NOT NULL DEFAULT '',
    sto_marka_kodu nvarchar(25) NOT NULL DEFAULT '', sto_model_kodu nvarchar(25) NOT NULL DEFAULT '',
    sto_uretici_kodu nvarchar(25) NOT NULL DEFAULT '', sto_sat_cari_kod nvarchar(25) NOT NULL DEFAULT '',
    sto_toptan_vergi tinyint NOT NULL DEFAULT 0, sto_perakende_vergi tinyint NOT NULL DEFAULT 0,
    sto_birim2_katsayi float NOT NULL DEFAULT 0, sto_birim3_katsayi float NOT NULL DEFAULT 0, sto_birim4_katsayi float NOT NULL DEFAULT 0)
GO
-- sth_tip: 0 in, 1 out, 2 depot transfer. sth_fat_uid: Guid of the invoice's CARI_HESAP_HAREKETLERI row (zero Guid = none).
CREATE TABLE dbo.STOK_HAREKETLERI (
    sth_RECno int IDENTITY(1,1) PRIMARY KEY, sth_Guid uniqueidentifier NOT NULL DEFAULT NEWID(), sth_DBCno smallint NOT NULL DEFAULT 0,
    sth_iptal bit NOT NULL DEFAULT 0, sth_create_date datetime NOT NULL DEFAULT GETDATE(), sth_lastup_date datetime NOT NULL DEFAULT GETDATE(),
    sth_tarih datetime NOT NULL, sth_belge_tarih datetime NULL, sth_tip tinyint NOT NULL DEFAULT 0, sth_cins tinyint NOT NULL DEFAULT 0,
    sth_normal_iade tinyint NOT NULL DEFAULT 0, sth_evraktip tinyint NOT NULL DEFAULT 0, sth_evrakno_seri nvarchar(20) NOT NULL DEFAULT '',
    sth_evrakno_sira int NOT NULL DEFAULT 0, sth_satirno int NOT NULL DEFAULT 0, sth_stok_kod nvarchar(25) NOT NULL,
    sth_cari_cinsi tinyint NOT NULL DEFAULT 0, sth_cari_kodu nvarchar(25) NOT NULL DEFAULT '',
    sth_cari_srm_merkezi nvarchar(25) NOT NULL DEFAULT '', sth_stok_srm_merkezi nvarchar(25) NOT NULL DEFAULT '',
    sth_pos_satis tinyint NOT NULL DEFAULT 0, sth_miktar float NOT NULL DEFAULT 0, sth_tutar float NOT NULL DEFAULT 0,
    sth_iskonto1 float NOT NULL DEFAULT 0, sth_iskonto2 float NOT NULL DEFAULT 0, sth_iskonto3 float NOT NULL DEFAULT 0,
    sth_iskonto4 float NOT NULL DEFAULT 0, sth_iskonto5 float NOT NULL DEFAULT 0, sth_iskonto6 float NOT NULL DEFAULT 0,
    sth_masraf1 float NOT NULL DEFAULT 0, sth_masraf2 float NOT NULL DEFAULT 0, sth_masraf3 float NOT NULL DEFAULT 0, sth_masraf4 float NOT NULL DEFAULT 0,
    sth_vergi_pntr tinyint NOT NULL DEFAULT 0, sth_vergi float NOT NULL DEFAULT 0, sth_otvtutari float NOT NULL DEFAULT 0, sth_oivtutari float NOT NULL DEFAULT 0,
    sth_har_doviz_kuru float NOT NULL DEFAULT 1, sth_alt_doviz_kuru float NOT NULL DEFAULT 1, sth_stok_doviz_kuru float NOT NULL DEFAULT 1,
    sth_giris_depo_no int NOT NULL DEFAULT 0, sth_cikis_depo_no int NOT NULL DEFAULT 0, sth_depono int NOT NULL DEFAULT 0,
    sth_fat_uid uniqueidentifier NOT NULL DEFAULT '00000000-0000-0000-0000-000000000000', sth_fat_recid_recno int NOT NULL DEFAULT 0)
GO
CREATE INDEX NDX_STOK_HAREKETLERI_02 ON dbo.STOK_HAREKETLERI (sth_stok_kod, sth_tarih)
GO
-- cha_tip: 0 debit, 1 credit. cha_cari_cins: 0 account, 1 staff, 2 bank, 3 service, 4 till (see fn_CariCins).
CREATE TABLE dbo.CARI_HESAP_HAREKETLERI (
    cha_RECno int IDENTITY(1,1) PRIMARY KEY, cha_Guid uniqueidentifier NOT NULL DEFAULT NEWID(), cha_DBCno smallint NOT NULL DEFAULT 0,
    cha_iptal bit NOT NULL DEFAULT 0, cha_create_user smallint NOT NULL DEFAULT 0, cha_create_date datetime NOT NULL DEFAULT GETDATE(),
    cha_lastup_user smallint NOT NULL DEFAULT 0, cha_lastup_date datetime NOT NULL DEFAULT GETDATE(),
    cha_evrak_tip tinyint NOT NULL DEFAULT 0, cha_evrakno_seri nvarchar(20) NOT NULL DEFAULT '', cha_evrakno_sira int NOT NULL DEFAULT 0,
    cha_satir_no int NOT NULL DEFAULT 0, cha_tarihi datetime NOT NULL, cha_belge_tarih datetime NULL, cha_belge_no nvarchar(50) NOT NULL DEFAULT '',
    cha_aciklama nvarchar(50) NOT NULL DEFAULT '',
    cha_tip tinyint NOT NULL DEFAULT 0, cha_cinsi tinyint NOT NULL DEFAULT 0, cha_normal_Iade tinyint NOT NULL DEFAULT 0, cha_tpoz tinyint NOT NULL DEFAULT 0,
    cha_cari_cins tinyint NOT NULL DEFAULT 0, cha_kod nvarchar(25) NOT NULL DEFAULT '', cha_ciro_cari_kodu nvarchar(25) NOT NULL DEFAULT '',
    cha_kasa_hizmet tinyint NOT NULL DEFAULT 0, cha_kasa_hizkod nvarchar(25) NOT NULL DEFAULT '', cha_srmrkkodu nvarchar(25) NOT NULL DEFAULT '',
    cha_d_kur float NOT NULL DEFAULT 1, cha_altd_kur float NOT NULL DEFAULT 1, cha_meblag float NOT NULL DEFAULT 0, cha_aratoplam float NOT NULL DEFAULT 0,
    cha_vergi1 float NOT NULL DEFAULT 0, cha_vergi2 float NOT NULL DEFAULT 0, cha_vergi3 float NOT NULL DEFAULT 0, cha_vergi4 float NOT NULL DEFAULT 0,
    cha_vergi5 float NOT NULL DEFAULT 0, cha_vergi6 float NOT NULL DEFAULT 0, cha_vergi7 float NOT NULL DEFAULT 0, cha_vergi8 float NOT NULL DEFAULT 0,
    cha_vergi9 float NOT NULL DEFAULT 0, cha_vergi10 float NOT NULL DEFAULT 0,
    cha_ft_iskonto1 float NOT NULL DEFAULT 0, cha_ft_iskonto2 float NOT NULL DEFAULT 0, cha_ft_iskonto3 float NOT NULL DEFAULT 0,
    cha_ft_iskonto4 float NOT NULL DEFAULT 0, cha_ft_iskonto5 float NOT NULL DEFAULT 0, cha_ft_iskonto6 float NOT NULL DEFAULT 0)
GO
CREATE INDEX NDX_CARI_HESAP_HAREKETLERI_04 ON dbo.CARI_HESAP_HAREKETLERI (cha_lastup_date)
GO
CREATE TABLE dbo.CARI_HESAPLAR (
    cari_RECno int IDENTITY(1,1) PRIMARY KEY, cari_Guid uniqueidentifier NOT NULL DEFAULT NEWID(),
    cari_create_date datetime NOT NULL DEFAULT GETDATE(), cari_lastup_date datetime NOT NULL DEFAULT GETDATE(),
    cari_kod nvarchar(25) NOT NULL UNIQUE, cari_unvan1 nvarchar(127) NOT NULL DEFAULT '', cari_unvan2 nvarchar(127) NOT NULL DEFAULT '',
    cari_vdaire_adi nvarchar(50) NOT NULL DEFAULT '', cari_vdaire_no nvarchar(15) NOT NULL DEFAULT '', cari_POS_ongIskOran float NOT NULL DEFAULT 0,
    cari_satis_fk int NOT NULL DEFAULT 0, cari_CepTel nvarchar(20) NOT NULL DEFAULT '', cari_EMail nvarchar(127) NOT NULL DEFAULT '',
    cari_efatura_fl bit NOT NULL DEFAULT 0, cari_fatura_adres_no int NOT NULL DEFAULT 1, cari_sektor_kodu nvarchar(25) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.CARI_HESAP_ADRESLERI (
    adr_RECno int IDENTITY(1,1) PRIMARY KEY, adr_Guid uniqueidentifier NOT NULL DEFAULT NEWID(),
    adr_cari_kod nvarchar(25) NOT NULL, adr_adres_no int NOT NULL DEFAULT 1, adr_cadde nvarchar(50) NOT NULL DEFAULT '',
    adr_sokak nvarchar(50) NOT NULL DEFAULT '', adr_posta_kodu nvarchar(8) NOT NULL DEFAULT '', adr_ulke nvarchar(30) NOT NULL DEFAULT '',
    adr_il nvarchar(50) NOT NULL DEFAULT '', adr_ilce nvarchar(50) NOT NULL DEFAULT '', adr_tel_ulke_kodu nvarchar(5) NOT NULL DEFAULT '',
    adr_tel_bolge_kodu nvarchar(5) NOT NULL DEFAULT '', adr_tel_no1 nvarchar(10) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.CARI_PERSONEL_TANIMLARI (
    cari_per_RECno int IDENTITY(1,1) PRIMARY KEY, cari_per_kod nvarchar(25) NOT NULL UNIQUE, cari_per_adi nvarchar(50) NOT NULL DEFAULT '',
    cari_per_soyadi nvarchar(50) NOT NULL DEFAULT '', cari_per_kasiyerkodu nvarchar(25) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.BARKOD_TANIMLARI (
    bar_RECno int IDENTITY(1,1) PRIMARY KEY, bar_Guid uniqueidentifier NOT NULL DEFAULT NEWID(),
    bar_kodu nvarchar(50) NOT NULL, bar_stokkodu nvarchar(25) NOT NULL)
GO
CREATE TABLE dbo.DEPOLAR (
    dep_RECno int IDENTITY(1,1) PRIMARY KEY, dep_Guid uniqueidentifier NOT NULL DEFAULT NEWID(),
    dep_no int NOT NULL UNIQUE, dep_adi nvarchar(50) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.STOK_SATIS_FIYAT_LISTELERI (
    sfiyat_RECno int IDENTITY(1,1) PRIMARY KEY, sfiyat_Guid uniqueidentifier NOT NULL DEFAULT NEWID(),
    sfiyat_create_date datetime NOT NULL DEFAULT GETDATE(), sfiyat_lastup_date datetime NOT NULL DEFAULT GETDATE(),
    sfiyat_stokkod nvarchar(25) NOT NULL, sfiyat_listesirano int NOT NULL, sfiyat_deposirano int NOT NULL DEFAULT 0,
    sfiyat_odemeplan int NOT NULL DEFAULT 0, sfiyat_fiyati float NOT NULL DEFAULT 0)
GO
CREATE TABLE dbo.STOK_SATIS_FIYAT_LISTE_TANIMLARI (
    sfl_RECno int IDENTITY(1,1) PRIMARY KEY, sfl_sirano int NOT NULL UNIQUE, sfl_aciklama nvarchar(50) NOT NULL DEFAULT '',
    sfl_kdvdahil bit NOT NULL DEFAULT 0)
GO
-- Purchase terms; sas_bitis_tarih '18991230' = open-ended.
CREATE TABLE dbo.SATINALMA_SARTLARI (
    sas_RECno int IDENTITY(1,1) PRIMARY KEY, sas_Guid uniqueidentifier NOT NULL DEFAULT NEWID(),
    sas_stok_kod nvarchar(25) NOT NULL, sas_cari_kod nvarchar(25) NOT NULL DEFAULT '', sas_evrak_tarih datetime NOT NULL,
    sas_basla_tarih datetime NOT NULL, sas_bitis_tarih datetime NOT NULL DEFAULT '18991230', sas_net_satis_kdvli float NOT NULL DEFAULT 0)
GO
CREATE TABLE dbo.STOK_FIYAT_DEGISIKLIKLERI (
    fid_RECno int IDENTITY(1,1) PRIMARY KEY, fid_Guid uniqueidentifier NOT NULL DEFAULT NEWID(),
    fid_stok_kod nvarchar(25) NOT NULL, fid_fiyat_no int NOT NULL DEFAULT 1, fid_depo_no int NOT NULL DEFAULT 0,
    fid_tarih datetime NOT NULL, fid_evrak_tarih datetime NOT NULL, fid_fiyat_deg_neden tinyint NOT NULL DEFAULT 0,
    fid_eskifiy_tutar float NOT NULL DEFAULT 0, fid_yenifiy_tutar float NOT NULL DEFAULT 0)
GO
-- Stock count results; read by the project's SayimFarkiGetir.
CREATE TABLE dbo.SAYIM_SONUCLARI (
    sym_RECno int IDENTITY(1,1) PRIMARY KEY, sym_tarihi datetime NOT NULL, sym_depono int NOT NULL,
    sym_evrakno int NOT NULL DEFAULT 0, sym_satirno int NOT NULL DEFAULT 0, sym_Stokkodu nvarchar(25) NOT NULL, sym_miktar1 float NOT NULL DEFAULT 0)
GO
CREATE TABLE dbo.SORUMLULUK_MERKEZLERI (som_RECno int IDENTITY(1,1) PRIMARY KEY, som_kod nvarchar(25) NOT NULL UNIQUE, som_isim nvarchar(40) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.STOK_REYONLARI (ryn_RECno int IDENTITY(1,1) PRIMARY KEY, ryn_kod nvarchar(25) NOT NULL UNIQUE, ryn_ismi nvarchar(40) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.STOK_SEKTORLERI (sktr_RECno int IDENTITY(1,1) PRIMARY KEY, sktr_kod nvarchar(25) NOT NULL UNIQUE, sktr_ismi nvarchar(40) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.STOK_KATEGORILERI (ktg_RECno int IDENTITY(1,1) PRIMARY KEY, ktg_kod nvarchar(25) NOT NULL UNIQUE, ktg_isim nvarchar(40) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.STOK_ANA_GRUPLARI (san_RECno int IDENTITY(1,1) PRIMARY KEY, san_kod nvarchar(25) NOT NULL UNIQUE, san_isim nvarchar(40) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.STOK_ALT_GRUPLARI (sta_RECno int IDENTITY(1,1) PRIMARY KEY, sta_kod nvarchar(25) NOT NULL UNIQUE, sta_isim nvarchar(40) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.STOK_AMBALAJLARI (amb_RECno int IDENTITY(1,1) PRIMARY KEY, amb_kod nvarchar(25) NOT NULL UNIQUE, amb_ismi nvarchar(40) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.STOK_MARKALARI (mrk_RECno int IDENTITY(1,1) PRIMARY KEY, mrk_kod nvarchar(25) NOT NULL UNIQUE, mrk_ismi nvarchar(40) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.STOK_MODEL_TANIMLARI (mdl_RECno int IDENTITY(1,1) PRIMARY KEY, mdl_kodu nvarchar(25) NOT NULL UNIQUE, mdl_ismi nvarchar(40) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.STOK_URETICILERI (urt_RECno int IDENTITY(1,1) PRIMARY KEY, urt_kod nvarchar(25) NOT NULL UNIQUE, urt_ismi nvarchar(40) NOT NULL DEFAULT '')
GO
-- Account kinds named by fn_CarininIsminiBul (banks, services, tills).
CREATE TABLE dbo.BANKALAR (ban_RECno int IDENTITY(1,1) PRIMARY KEY, ban_kod nvarchar(25) NOT NULL UNIQUE, ban_ismi nvarchar(50) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.HIZMET_HESAPLARI (hiz_RECno int IDENTITY(1,1) PRIMARY KEY, hiz_kod nvarchar(25) NOT NULL UNIQUE, hiz_isim nvarchar(50) NOT NULL DEFAULT '')
GO
CREATE TABLE dbo.KASALAR (kas_RECno int IDENTITY(1,1) PRIMARY KEY, kas_kod nvarchar(25) NOT NULL UNIQUE, kas_isim nvarchar(50) NOT NULL DEFAULT '')
GO
-- Exchange rates (dov_no 0 = local currency), read by SqlHelper.DovizKuruAl.
CREATE TABLE dbo.DOVIZ_KURLARI (
    dov_RECno int IDENTITY(1,1) PRIMARY KEY, dov_no int NOT NULL, dov_tarih datetime NOT NULL,
    dov_fiyat1 float NOT NULL DEFAULT 0, dov_fiyat2 float NOT NULL DEFAULT 0)
GO
-- VAT rate per VAT number (sto_toptan_vergi / sto_perakende_vergi / sth_vergi_pntr), read by fn_VergiYuzde.
CREATE TABLE dbo.STOK_VERGI_ORANLARI (vrg_no tinyint NOT NULL PRIMARY KEY, vrg_yuzde float NOT NULL DEFAULT 0)
GO
-- Quantity of a stock in a depot (0 = all depots) up to the end of @Tarih: incoming minus outgoing, transfers both ways.
CREATE FUNCTION dbo.fn_DepodakiMiktar(@StokKodu nvarchar(25), @DepoNo int, @Tarih datetime)
RETURNS float
AS
BEGIN
    DECLARE @Miktar float
    SELECT @Miktar = SUM(CASE WHEN sth_tip IN (0,2) AND (@DepoNo=0 OR sth_giris_depo_no=@DepoNo) THEN sth_miktar ELSE 0 END) -
                     SUM(CASE WHEN sth_tip IN (1,2) AND (@DepoNo=0 OR sth_cikis_depo_no=@DepoNo) THEN sth_miktar ELSE 0 END)
    FROM STOK_HAREKETLERI
    WHERE sth_stok_kod=@StokKodu AND sth_iptal=0 AND sth_tarih<DATEADD(DAY,DATEDIFF(DAY,0,@Tarih)+1,0)
    RETURN ISNULL(@Miktar,0)
END
GO
-- Sales price of a stock in a price list for a depot; with @GenelFiyat=1 the depot-0 (general) price stands in
-- when the depot has none. NULL when there is no price.
CREATE FUNCTION dbo.fn_StokSatisFiyati(@StokKodu nvarchar(25), @ListeSiraNo int, @DepoNo int, @GenelFiyat tinyint)
RETURNS float
AS
BEGIN
    DECLARE @Fiyat float
    SELECT TOP 1 @Fiyat = sfiyat_fiyati
    FROM STOK_SATIS_FIYAT_LISTELERI
    WHERE sfiyat_stokkod=@StokKodu AND sfiyat_listesirano=@ListeSiraNo AND
          (sfiyat_deposirano=@DepoNo OR (@GenelFiyat=1 AND sfiyat_deposirano=0))
    ORDER BY CASE WHEN sfiyat_deposirano=@DepoNo THEN 0 ELSE 1 END, sfiyat_odemeplan
    RETURN @Fiyat
END
GO
CREATE FUNCTION dbo.fn_VergiYuzde(@VergiNo tinyint)
RETURNS float
AS
BEGIN
    RETURN ISNULL((SELECT vrg_yuzde FROM STOK_VERGI_ORANLARI WHERE vrg_no=@VergiNo),0)
END
GO
CREATE FUNCTION dbo.fn_CarininIsminiBul(@CariCins tinyint, @CariKod nvarchar(25))
RETURNS nvarchar(127)
AS
BEGIN
    DECLARE @Isim nvarchar(127)
    IF @CariCins=0 SELECT @Isim=cari_unvan1 FROM CARI_HESAPLAR WHERE cari_kod=@CariKod
    ELSE IF @CariCins=1 SELECT @Isim=cari_per_adi+' '+cari_per_soyadi FROM CARI_PERSONEL_TANIMLARI WHERE cari_per_kod=@CariKod
    ELSE IF @CariCins=2 SELECT @Isim=ban_ismi FROM BANKALAR WHERE ban_kod=@CariKod
    ELSE IF @CariCins=3 SELECT @Isim=hiz_isim FROM HIZMET_HESAPLARI WHERE hiz_kod=@CariKod
    ELSE IF @CariCins=4 SELECT @Isim=kas_isim FROM KASALAR WHERE kas_kod=@CariKod
    RETURN ISNULL(@Isim,'')
END
GO
CREATE FUNCTION dbo.fn_CariCins(@Cins tinyint)
RETURNS nvarchar(30)
AS
BEGIN
    RETURN CASE @Cins WHEN 0 THEN 'Cari Hesap' WHEN 1 THEN 'Cari Personel' WHEN 2 THEN 'Banka' WHEN 3 THEN 'Hizmet'
                      WHEN 4 THEN 'Kasa' WHEN 5 THEN 'Masraf' WHEN 6 THEN 'Muhasebe Hesabı' WHEN 7 THEN 'Personel'
                      WHEN 8 THEN 'Demirbaş' WHEN 9 THEN 'İthalat Dosyası' WHEN 10 THEN 'Finansal Sözleşme'
                      WHEN 11 THEN 'Kredi Sözleşmesi' WHEN 12 THEN 'Dönemsel Hizmet' ELSE '' END
END
GO
CREATE FUNCTION dbo.fn_CariHarTip(@Tip tinyint)
RETURNS nvarchar(10)
AS
BEGIN
    RETURN CASE @Tip WHEN 0 THEN 'Borç' WHEN 1 THEN 'Alacak' ELSE '' END
END
GO
CREATE FUNCTION dbo.fn_CariHarCins(@Cins tinyint)
RETURNS nvarchar(30)
AS
BEGIN
    RETURN CASE @Cins WHEN 0 THEN 'Nakit' WHEN 1 THEN 'Müşteri Çeki' WHEN 2 THEN 'Müşteri Senedi' WHEN 3 THEN 'Firma Çeki'
                      WHEN 4 THEN 'Firma Senedi' WHEN 5 THEN 'Dekont' WHEN 6 THEN 'Toptan Fatura' WHEN 7 THEN 'Perakende Fatura'
                      ELSE 'Cins ' + CONVERT(nvarchar(3),@Cins) END
END
GO
CREATE FUNCTION dbo.fn_CariHarPoz(@Poz tinyint)
RETURNS nvarchar(10)
AS
BEGIN
    RETURN CASE @Poz WHEN 0 THEN 'Açık' WHEN 1 THEN 'Kapalı' ELSE '' END
END
GO
CREATE FUNCTION dbo.fn_NormalIade(@NormalIade tinyint)
RETURNS nvarchar(10)
AS
BEGIN
    RETURN CASE @NormalIade WHEN 0 THEN 'Normal' WHEN 1 THEN 'İade' ELSE '' END
END
GO
CREATE FUNCTION dbo.fn_CariHarEvrTipUzun(@EvrakTip tinyint)
RETURNS nvarchar(50)
AS
BEGIN
    RETURN CASE @EvrakTip WHEN 0 THEN 'Alış Faturası' WHEN 37 THEN 'Masraf Dekontu'
                          ELSE 'Evrak Tipi ' + CONVERT(nvarchar(3),@EvrakTip) END
END
GO
-- Mikro user name from the system database's user table.
CREATE FUNCTION dbo.fn_KullaniciAdi(@KullaniciNo int)
RETURNS nvarchar(50)
AS
BEGIN
    RETURN ISNULL((SELECT User_name FROM MikroDB_V16.dbo.KULLANICILAR WHERE User_no=@KullaniciNo),'')
END
GO
-- Net value of a stock movement: amount less discounts plus expenses (plus ÖTV/ÖİV on incoming movements, @Tip=0),
-- in local currency (@DovizCinsi 0), the alternative currency (1), the movement's currency (2) or the stock's currency (3).
CREATE FUNCTION dbo.fn_StokHareketNetDeger(@Tutar float, @Isk1 float, @Isk2 float, @Isk3 float, @Isk4 float, @Isk5 float, @Isk6 float,
                                           @Masraf1 float, @Masraf2 float, @Masraf3 float, @Masraf4 float, @Otv float, @Oiv float,
                                           @Tip tinyint, @DovizCinsi tinyint, @HarKur float, @AltKur float, @StokKur float)
RETURNS float
AS
BEGIN
    DECLARE @Net float, @Kur float
    SET @Net = @Tutar-@Isk1-@Isk2-@Isk3-@Isk4-@Isk5-@Isk6+@Masraf1+@Masraf2+@Masraf3+@Masraf4
    IF @Tip=0 SET @Net = @Net+@Otv+@Oiv
    SET @Kur = CASE @DovizCinsi WHEN 1 THEN @AltKur WHEN 2 THEN @HarKur WHEN 3 THEN @StokKur ELSE 1 END
    IF ISNULL(@Kur,0)=0 SET @Kur = 1
    RETURN @Net/@Kur
END
GO
