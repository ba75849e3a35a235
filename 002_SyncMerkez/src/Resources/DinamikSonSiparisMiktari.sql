-- Quantity of the last delivery of a stock into a depot up to @Tarih: the last depot-transfer document (sth_tip 2)
-- whose receiving depot is @DepoNo. 0 when there is none.
CREATE FUNCTION dbo.DinamikSonSiparisMiktari(@StokKodu nvarchar(25), @DepoNo int, @Tarih datetime)
RETURNS float
AS
BEGIN
    DECLARE @Miktar float
    SELECT TOP 1 @Miktar = SUM(sth_miktar)
    FROM STOK_HAREKETLERI
    WHERE sth_stok_kod=@StokKodu AND sth_tip=2 AND sth_giris_depo_no=@DepoNo AND sth_iptal=0 AND
          sth_tarih<DATEADD(DAY,DATEDIFF(DAY,0,@Tarih)+1,0)
    GROUP BY sth_tarih, sth_evrakno_seri, sth_evrakno_sira
    ORDER BY sth_tarih DESC, sth_evrakno_sira DESC
    RETURN ISNULL(@Miktar,0)
END
