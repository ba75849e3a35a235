using System;
using System.Data;
using SyncMerkez.Classes;
using SyncMerkez.Properties;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's SQL scripts (Resources/*.sql) install through the calls FrmAnaForm.CreateMikroObjects makes, and the
    /// functions the reports call give the right values on stock "T5-STK" (depots 951/952, company 01) in 2031.
    /// </summary>
    [Collection("SyncMerkez")]
    public class SqlScriptTests : IDisposable
    {
        static bool kuruldu;

        public SqlScriptTests()
        {
            if (!kuruldu)
            {
                NesneleriKur();
                kuruldu = true;
            }
            Temizle();
            // Purchases of 10 (100 + 18 VAT) and 5 (60 + 10.8 VAT) into 951, a sale of 3 from 951, transfers 951 -> 952 of 4
            // (document 1) and 2 + 1 (document 2), a count of 2 in 951; "T5-SAS" has only a purchase term.
            Calistir(@"
INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (951, 'T5 DEPO 951'), (952, 'T5 DEPO 952');
INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('T5-STK', 'T5 STOK'), ('T5-SAS', 'T5 SARTLI');
INSERT INTO STOK_HAREKETLERI (sth_tarih, sth_tip, sth_evraktip, sth_evrakno_sira, sth_stok_kod, sth_miktar, sth_tutar, sth_vergi, sth_giris_depo_no, sth_cikis_depo_no, sth_fat_uid)
VALUES ('20310110', 0, 3, 0, 'T5-STK', 10, 100, 18, 951, 0, NEWID()), ('20310210', 0, 3, 0, 'T5-STK', 5, 60, 10.8, 951, 0, NEWID()),
       ('20310220', 1, 1, 0, 'T5-STK', 3, 45, 0, 0, 951, NEWID()), ('20310301', 2, 2, 1, 'T5-STK', 4, 0, 0, 952, 951, NEWID()),
       ('20310305', 2, 2, 2, 'T5-STK', 2, 0, 0, 952, 951, NEWID()), ('20310305', 2, 2, 2, 'T5-STK', 1, 0, 0, 952, 951, NEWID());
INSERT INTO SAYIM_SONUCLARI (sym_tarihi, sym_depono, sym_Stokkodu, sym_miktar1) VALUES ('20310310', 951, 'T5-STK', 2);
INSERT INTO SATINALMA_SARTLARI (sas_stok_kod, sas_evrak_tarih, sas_basla_tarih, sas_net_satis_kdvli) VALUES ('T5-SAS', '20310101', '20310101', 59);");
        }

        public void Dispose()
        {
            Temizle();
        }

        static void Temizle()
        {
            Calistir(@"
DELETE FROM STOK_HAREKETLERI WHERE sth_stok_kod='T5-STK';
DELETE FROM SAYIM_SONUCLARI WHERE sym_Stokkodu='T5-STK';
DELETE FROM SATINALMA_SARTLARI WHERE sas_stok_kod='T5-SAS';
DELETE FROM STOKLAR WHERE sto_kod IN ('T5-STK', 'T5-SAS');
DELETE FROM DEPOLAR WHERE dep_no IN (951, 952);");
        }

        /// <summary>The calls of FrmAnaForm.CreateMikroObjects (left out of the build with FrmAnaForm), without its catch.</summary>
        static void NesneleriKur()
        {
            foreach (string betik in new[] { Resources.GunlukPosSatisToplamlari, Resources.GunlukPosVergiToplamlari })
            {
                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@AlterSPQuery", CommonHelper.CariStokKriter(betik));
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");
            }
            string alis = Resources.DinamikAlisToplami.Replace("#KRITER_DBCNO#", "SH_ALIS.sth_DBCno,")
                .Replace("#KRITER_RECNO#", "SH_ALIS.sth_fat_uid").Replace("#KAYIT_NO_VERI_TIPI#", "UNIQUEIDENTIFIER");
            FonksiyonKur("DinamikAlisToplami", alis);
            FonksiyonKur("DinamikSiparisEldekiMiktar", Resources.DinamikSiparisEldekiMiktar);
            FonksiyonKur("SayimFarkiGetir", Resources.SayimFarkiGetir);
            FonksiyonKur("DinamikSonSiparisMiktari", Resources.DinamikSonSiparisMiktari);
            FonksiyonKur("StringListToTableInt", Resources.StringListToTableInt);
            FonksiyonKur("StringListToTableString", Resources.StringListToTableString);
            foreach (string betik in new[] { Resources.DinamikGrupPrimleri, Resources.DinamikDepoPrimleri, Resources.DinamikStokNotlari })
                FonksiyonKur(null, betik);
            string maliyet = CommonHelper.SorguSonGirisTipleriniDuzenle(SqlHelper.AyarGetir(14) == "1" ? Resources.DinamikSonGirisMaliyeti : Resources.DinamikSonGirisMaliyetiGenel);
            if (Ayarlar.SatinAlmaSartiTarihAraligiAl)
                maliyet = maliyet.Replace("(SAS.sas_bitis_tarih<=@Tarih OR SAS.sas_basla_tarih<=@Tarih)", "((SAS.sas_bitis_tarih='18991230' AND SAS.sas_basla_tarih<=@Tarih) OR (@Tarih BETWEEN SAS.sas_basla_tarih AND SAS.sas_bitis_tarih))")
                    .Replace("ORDER BY (CASE WHEN SAS.sas_bitis_tarih>SAS.sas_basla_tarih THEN SAS.sas_bitis_tarih ELSE SAS.sas_basla_tarih END)", "ORDER BY SAS.sas_evrak_tarih");
            FonksiyonKur("DinamikSonGirisMaliyeti", maliyet);
        }

        static void FonksiyonKur(string ad, string betik)
        {
            if (ad != null)
            {
                SqlHelper.UzakMikroConn.CreateParameters(0);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, $"IF OBJECT_ID('dbo.{ad}') IS NOT NULL DROP FUNCTION [dbo].[{ad}]");
            }
            SqlHelper.UzakMikroConn.CreateParameters(1);
            SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", betik);
            SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");
        }

        [Fact]
        public void ScriptsInstallTwiceInARow()
        {
            NesneleriKur();
            NesneleriKur();
            foreach (string ad in new[] { "DinamikAlisToplami", "DinamikSiparisEldekiMiktar", "SayimFarkiGetir", "DinamikSonSiparisMiktari", "DinamikSonGirisMaliyeti" })
                Assert.Equal(1, Deger($"SELECT COUNT(*) FROM sys.objects WHERE type='FN' AND name='{ad}'"));
            Assert.NotNull(Deger("SELECT OBJECT_ID('dbo.StringListToTableString','TF')"));
            Assert.NotNull(Deger("SELECT OBJECT_ID('dbo.DINAMIK_STOK_NOTLARI','U')"));
            SqlHelper.SyncConn.CreateParameters(0);
            Assert.NotEqual(DBNull.Value, SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, "SELECT OBJECT_ID('dbo.GunlukPosVergiToplamlari','P')"));
            Assert.NotEqual(DBNull.Value, SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, "SELECT OBJECT_ID('dbo.OdemeGirisleriToplamiGetir','FN')"));
        }

        [Fact]
        public void DinamikSonGirisMaliyetiIsTheLastPurchaseUnitCostElseThePurchaseTerm()
        {
            Assert.Equal(12.0, Deger("SELECT dbo.DinamikSonGirisMaliyeti('T5-STK','20310310',0,951)"));
            Assert.Equal(14.16, (double)Deger("SELECT dbo.DinamikSonGirisMaliyeti('T5-STK','20310310',1,951)"), 6);
            Assert.Equal(10.0, Deger("SELECT dbo.DinamikSonGirisMaliyeti('T5-STK','20310131',0,951)"));
            Assert.Equal(59.0, Deger("SELECT dbo.DinamikSonGirisMaliyeti('T5-SAS','20310310',1,951)"));
        }

        [Fact]
        public void DinamikAlisToplamiPricesTheLastUnitsBoughtNewestFirst()
        {
            const string sql = "SELECT ISNULL(dbo.DinamikAlisToplami(@Miktar,@StokKodu,@VergiDahil,@BitisTarihi),0)";
            Assert.Equal(130.0, Deger(sql, ("@Miktar", 12.0), ("@StokKodu", "T5-STK"), ("@VergiDahil", false), ("@BitisTarihi", new DateTime(2031, 3, 31))));
            Assert.Equal(247.8, (double)Deger(sql, ("@Miktar", 20.0), ("@StokKodu", "T5-STK"), ("@VergiDahil", true), ("@BitisTarihi", new DateTime(2031, 3, 31))), 6);
        }

        [Fact]
        public void SayimFarkiGetirIsBookLessCountedQuantity()
        {
            Assert.Equal(5.0, Deger("SELECT dbo.fn_DepodakiMiktar('T5-STK',951,'20310310')"));
            Assert.Equal(7.0, Deger("SELECT dbo.fn_DepodakiMiktar('T5-STK',952,'20310310')"));
            Assert.Equal(3.0, Deger("SELECT dbo.SayimFarkiGetir(951,'T5-STK','20310301','20310331')"));
        }

        [Fact]
        public void SiparisFunctionsGiveLastDeliveryAndQuantityOnHand()
        {
            Assert.Equal(3.0, Deger("SELECT dbo.DinamikSonSiparisMiktari('T5-STK',952,'20310310')"));
            Assert.Equal(4.0, Deger("SELECT dbo.DinamikSonSiparisMiktari('T5-STK',952,'20310302')"));
            Assert.Equal(7.0, Deger("SELECT dbo.DinamikSiparisEldekiMiktar('T5-STK',952,'20310310')"));
        }

        [Fact]
        public void StringListToTableIntFiltersDepotsAsTheReportsDo()
        {
            Assert.Equal(2, Deger("SELECT COUNT(*) FROM DEPOLAR WHERE dep_no IN (SELECT Value FROM dbo.StringListToTableInt(@DepoNumaralari,','))",
                ("@DepoNumaralari", " 951,952, ")));
            Assert.Equal(1, Deger("SELECT COUNT(*) FROM STOKLAR WHERE sto_kod IN (SELECT Value FROM dbo.StringListToTableString(@Kodlar,';'))",
                ("@Kodlar", "T5-SAS;YOK")));
        }

        static void Calistir(string sql)
        {
            SqlHelper.UzakMikroConn.CreateParameters(0);
            SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, sql);
        }

        static object Deger(string sql, params (string Ad, object Deger)[] parametreler)
        {
            SqlHelper.UzakMikroConn.CreateParameters(parametreler.Length);
            for (int i = 0; i < parametreler.Length; i++)
                SqlHelper.UzakMikroConn.AddParameters(i, parametreler[i].Ad, parametreler[i].Deger);
            return SqlHelper.UzakMikroConn.ExecuteScalar(CommandType.Text, sql);
        }
    }
}
