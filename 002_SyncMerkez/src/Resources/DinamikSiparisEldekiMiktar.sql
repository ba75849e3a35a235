-- Quantity of a stock on hand in a depot (0 = all depots) at the end of @Tarih, for order planning: incoming minus
-- outgoing movements, depot transfers counted both ways.
CREATE FUNCTION dbo.DinamikSiparisEldekiMiktar(@StokKodu nvarchar(25), @DepoNo int, @Tarih datetime)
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
