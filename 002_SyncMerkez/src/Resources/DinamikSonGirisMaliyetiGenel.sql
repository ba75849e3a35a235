-- Last incoming unit cost of a stock up to @Tarih over all depots (@DepoNo is not used), with or without VAT.
-- Falls back to the newest purchase term in force at @Tarih. The document-type lists and the SAS fragments are
-- rewritten by CommonHelper.SorguSonGirisTipleriniDuzenle and FrmAnaForm, so their text must stay as it is.
CREATE FUNCTION dbo.DinamikSonGirisMaliyeti(@StokKodu nvarchar(25), @Tarih datetime, @VergiDahil bit, @DepoNo int)
RETURNS float
AS
BEGIN
    DECLARE @Maliyet float
    SELECT TOP 1 @Maliyet = (sth_tutar-sth_iskonto1-sth_iskonto2-sth_iskonto3-sth_iskonto4-sth_iskonto5-sth_iskonto6+
                             (CASE WHEN @VergiDahil=1 THEN sth_vergi ELSE 0 END))/sth_miktar
    FROM STOK_HAREKETLERI
    WHERE sth_stok_kod=@StokKodu AND sth_tip=0 AND sth_normal_iade=0 AND sth_iptal=0 AND sth_miktar>0 AND
          sth_tarih<DATEADD(DAY,DATEDIFF(DAY,0,@Tarih)+1,0) AND sth_cins IN (0,1,10,11,13,16) AND sth_evraktip IN (3,12,13)
    ORDER BY sth_tarih DESC, sth_RECno DESC
    IF @Maliyet IS NULL
        SELECT TOP 1 @Maliyet = SAS.sas_net_satis_kdvli/(CASE WHEN @VergiDahil=1 THEN 1 ELSE 1+dbo.fn_VergiYuzde(S.sto_toptan_vergi)/100 END)
        FROM SATINALMA_SARTLARI SAS INNER JOIN STOKLAR S ON S.sto_kod=SAS.sas_stok_kod
        WHERE SAS.sas_stok_kod=@StokKodu AND (SAS.sas_bitis_tarih<=@Tarih OR SAS.sas_basla_tarih<=@Tarih)
        ORDER BY (CASE WHEN SAS.sas_bitis_tarih>SAS.sas_basla_tarih THEN SAS.sas_bitis_tarih ELSE SAS.sas_basla_tarih END) DESC
    RETURN ISNULL(@Maliyet,0)
END
