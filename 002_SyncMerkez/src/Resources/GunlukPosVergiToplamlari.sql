-- Daily POS VAT totals per depot and VAT number from the Mikro company database <@SysVeritabaniAdi>_<@VeritabaniKodu>:
-- the stock lines of POS invoices, returns negative; the rate is worked out from the line totals. @DepoNo -1 = all depots.
ALTER PROCEDURE dbo.GunlukPosVergiToplamlari
    @SysVeritabaniAdi nvarchar(100), @VeritabaniKodu nvarchar(20), @BaslangicTarihi datetime, @BitisTarihi datetime, @DepoNo int = -1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Db nvarchar(300), @Sql nvarchar(max)
    SET @Db = QUOTENAME(@SysVeritabaniAdi + '_' + @VeritabaniKodu) + '.dbo.'
    SET @Sql = N'
SELECT ISNULL(D.dep_adi, ''TANIMSIZ'') DepoAdi, T.Tarih, T.VergiNo,
       CASE WHEN SUM(T.Matrah)=0 THEN 0 ELSE ROUND(100*SUM(T.Vergi)/SUM(T.Matrah),0) END VergiYuzdesi,
       SUM(T.Matrah) Matrah, SUM(T.Vergi) VergiTutari, SUM(T.Matrah+T.Vergi) Toplam
FROM (SELECT CHH.cha_belge_tarih Tarih, SH.sth_vergi_pntr VergiNo,
             CASE WHEN SH.sth_tip=1 THEN SH.sth_cikis_depo_no ELSE SH.sth_giris_depo_no END DepoNo,
             (CASE WHEN SH.sth_normal_iade=1 THEN -1 ELSE 1 END)*
             (SH.sth_tutar-SH.sth_iskonto1-SH.sth_iskonto2-SH.sth_iskonto3-SH.sth_iskonto4-SH.sth_iskonto5-SH.sth_iskonto6) Matrah,
             (CASE WHEN SH.sth_normal_iade=1 THEN -1 ELSE 1 END)*SH.sth_vergi Vergi
      FROM ' + @Db + N'CARI_HESAP_HAREKETLERI CHH
           INNER JOIN ' + @Db + N'STOK_HAREKETLERI SH ON #CARI_RECNO#=#STOK_RECNO#
      WHERE SH.sth_iptal=0 AND SH.sth_pos_satis=1 AND
            ((SH.sth_tip=1 AND SH.sth_normal_iade=0) OR (SH.sth_tip=0 AND SH.sth_normal_iade=1)) AND
            CHH.cha_belge_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi) T
     LEFT JOIN ' + @Db + N'DEPOLAR D ON D.dep_no=T.DepoNo
WHERE @DepoNo=-1 OR T.DepoNo=@DepoNo
GROUP BY ISNULL(D.dep_adi, ''TANIMSIZ''), T.Tarih, T.VergiNo
ORDER BY DepoAdi, T.Tarih, T.VergiNo'
    EXEC sp_executesql @Sql, N'@BaslangicTarihi datetime, @BitisTarihi datetime, @DepoNo int', @BaslangicTarihi, @BitisTarihi, @DepoNo
END
