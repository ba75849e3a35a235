-- Purchase cost of the last @Miktar units bought up to @BitisTarihi (newest purchase documents first); units beyond
-- the purchases are priced at the oldest purchase's unit cost. #...# markers are filled in by FrmAnaForm.
CREATE FUNCTION dbo.DinamikAlisToplami(@Miktar float, @StokKodu nvarchar(25), @VergiDahil bit, @BitisTarihi datetime)
RETURNS float
AS
BEGIN
    DECLARE @Alislar TABLE (SiraNo int IDENTITY(1,1), KayitNo #KAYIT_NO_VERI_TIPI#, Miktar float, Tutar float)
    INSERT INTO @Alislar (KayitNo, Miktar, Tutar)
    SELECT #KRITER_RECNO#, SUM(SH_ALIS.sth_miktar),
           SUM(SH_ALIS.sth_tutar-SH_ALIS.sth_iskonto1-SH_ALIS.sth_iskonto2-SH_ALIS.sth_iskonto3-SH_ALIS.sth_iskonto4-SH_ALIS.sth_iskonto5-SH_ALIS.sth_iskonto6+
               (CASE WHEN @VergiDahil=1 THEN SH_ALIS.sth_vergi ELSE 0 END))
    FROM STOK_HAREKETLERI SH_ALIS
    WHERE SH_ALIS.sth_stok_kod=@StokKodu AND SH_ALIS.sth_tarih<=@BitisTarihi AND SH_ALIS.sth_tip=0 AND SH_ALIS.sth_normal_iade=0 AND
          SH_ALIS.sth_iptal=0 AND SH_ALIS.sth_miktar>0 AND SH_ALIS.sth_evraktip IN (3,13)
    GROUP BY SH_ALIS.sth_tarih, #KRITER_DBCNO# #KRITER_RECNO#
    ORDER BY SH_ALIS.sth_tarih DESC, #KRITER_DBCNO# #KRITER_RECNO# DESC

    DECLARE @Kalan float, @Toplam float, @i int, @Adet int, @m float, @t float
    SET @Kalan = @Miktar
    SET @Toplam = 0
    SET @i = 1
    SELECT @Adet = COUNT(*) FROM @Alislar
    WHILE @i <= @Adet AND @Kalan > 0
    BEGIN
        SELECT @m = Miktar, @t = Tutar FROM @Alislar WHERE SiraNo = @i
        IF @m >= @Kalan
        BEGIN
            SET @Toplam = @Toplam + @t / @m * @Kalan
            SET @Kalan = 0
        END
        ELSE
        BEGIN
            SET @Toplam = @Toplam + @t
            SET @Kalan = @Kalan - @m
        END
        SET @i = @i + 1
    END
    IF @Kalan > 0 AND @m > 0
        SET @Toplam = @Toplam + @t / @m * @Kalan
    RETURN @Toplam
END
