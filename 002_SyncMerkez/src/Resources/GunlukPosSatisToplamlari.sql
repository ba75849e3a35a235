-- Daily POS sales totals per depot from the Mikro company database <@SysVeritabaniAdi>_<@VeritabaniKodu>: POS invoices
-- (their CARI_HESAP_HAREKETLERI row linked to POS stock lines), returns negative. @DepoNo -1 = all depots.
ALTER PROCEDURE dbo.GunlukPosSatisToplamlari
    @SysVeritabaniAdi nvarchar(100), @VeritabaniKodu nvarchar(20), @BaslangicTarihi datetime, @BitisTarihi datetime, @DepoNo int = -1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Db nvarchar(300), @Sql nvarchar(max)
    SET @Db = QUOTENAME(@SysVeritabaniAdi + '_' + @VeritabaniKodu) + '.dbo.'
    SET @Sql = N'
SELECT ISNULL(D.dep_adi, ''TANIMSIZ'') DepoAdi, T.Tarih,
       SUM(T.Isaret*T.AraToplam) AraToplam, SUM(T.Isaret*T.KDVToplami) KDVToplami,
       SUM(T.Isaret*T.IskontoToplami) IskontoToplami, SUM(T.Isaret*T.SatisToplami) SatisToplami
FROM (SELECT CHH.cha_belge_tarih Tarih,
             CASE WHEN CHH.cha_normal_Iade=1 THEN -1 ELSE 1 END Isaret,
             CHH.cha_aratoplam AraToplam,
             CHH.cha_vergi1+CHH.cha_vergi2+CHH.cha_vergi3+CHH.cha_vergi4+CHH.cha_vergi5+
             CHH.cha_vergi6+CHH.cha_vergi7+CHH.cha_vergi8+CHH.cha_vergi9+CHH.cha_vergi10 KDVToplami,
             CHH.cha_ft_iskonto1+CHH.cha_ft_iskonto2+CHH.cha_ft_iskonto3+CHH.cha_ft_iskonto4+CHH.cha_ft_iskonto5+CHH.cha_ft_iskonto6 IskontoToplami,
             CHH.cha_meblag SatisToplami,
             (SELECT TOP 1 CASE WHEN SH.sth_tip=1 THEN SH.sth_cikis_depo_no ELSE SH.sth_giris_depo_no END
              FROM ' + @Db + N'STOK_HAREKETLERI SH
              WHERE #STOK_RECNO#=#CARI_RECNO# AND SH.sth_pos_satis=1 AND SH.sth_iptal=0) DepoNo
      FROM ' + @Db + N'CARI_HESAP_HAREKETLERI CHH
      WHERE CHH.cha_belge_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi AND
            EXISTS (SELECT 1 FROM ' + @Db + N'STOK_HAREKETLERI SH
                    WHERE #STOK_RECNO#=#CARI_RECNO# AND SH.sth_pos_satis=1 AND SH.sth_iptal=0 AND
                          ((SH.sth_tip=1 AND SH.sth_normal_iade=0) OR (SH.sth_tip=0 AND SH.sth_normal_iade=1)))) T
     LEFT JOIN ' + @Db + N'DEPOLAR D ON D.dep_no=T.DepoNo
WHERE @DepoNo=-1 OR T.DepoNo=@DepoNo
GROUP BY ISNULL(D.dep_adi, ''TANIMSIZ''), T.Tarih
ORDER BY DepoAdi, T.Tarih'
    EXEC sp_executesql @Sql, N'@BaslangicTarihi datetime, @BitisTarihi datetime, @DepoNo int', @BaslangicTarihi, @BitisTarihi, @DepoNo
END
