-- Stock count difference of a stock in a depot between the dates: for each count day, the book quantity at that day
-- less the counted quantity (positive = missing stock).
CREATE FUNCTION dbo.SayimFarkiGetir(@DepoNo int, @StokKodu nvarchar(25), @BaslangicTarihi datetime, @BitisTarihi datetime)
RETURNS float
AS
BEGIN
    DECLARE @Fark float
    SELECT @Fark = SUM(dbo.fn_DepodakiMiktar(@StokKodu, @DepoNo, T.Tarih) - T.Sayilan)
    FROM (SELECT sym_tarihi Tarih, SUM(sym_miktar1) Sayilan
          FROM SAYIM_SONUCLARI
          WHERE sym_Stokkodu=@StokKodu AND sym_depono=@DepoNo AND sym_tarihi>=@BaslangicTarihi AND
                sym_tarihi<DATEADD(DAY,DATEDIFF(DAY,0,@BitisTarihi)+1,0)
          GROUP BY sym_tarihi) T
    RETURN ISNULL(@Fark,0)
END
