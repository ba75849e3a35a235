using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using SyncMerkez.Classes;
using SyncMerkez.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's SQL scripts (Resources/*.sql) install through FrmAnaForm's own start-up methods, and the
    /// functions the reports call give the right values on stock "T5-STK" (depots 951/952, company 01) in 2031.
    /// </summary>
    [Collection("SyncMerkez")]
    public class SqlScriptTests : IDisposable
    {
        /// <summary>
        /// The flag is static because xUnit creates a new instance for every test; this runs the
        /// install once per process.
        /// </summary>
        static bool kuruldu;

        public SqlScriptTests()
        {
            if (!kuruldu)
            {
                NesneleriKur();
                kuruldu = true;
            }
            // Rows left by an aborted run are removed before the fixture is inserted again.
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

        /// <summary>
        /// FrmAnaForm's own GuncellemeleriYap and CreateMikroObjects, on a form whose constructor is not run. CreateMikroObjects
        /// logs an error instead of throwing it, so its log lines are counted.
        /// </summary>
        static void NesneleriKur()
        {
            // The constructor is skipped, so no window is built. Finalization is suppressed so
            // nothing is cleaned up on an object that was never initialized.
            var form = FormatterServices.GetUninitializedObject(typeof(FrmAnaForm));
            GC.SuppressFinalize(form);
            int hatalar = Hatalar();
            foreach (string ad in new[] { "GuncellemeleriYap", "CreateMikroObjects" })
                typeof(FrmAnaForm).GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            // The error count must be the same before and after; a failed script shows only as a
            // new log line.
            Assert.Equal(hatalar, Hatalar());
        }

        static int Hatalar()
        {
            string log = string.Format("{0}\\Log\\Log{1:yyyyMMdd}.txt", Application.StartupPath, SqlHelper.GetServerToday(false));
            // Split gives one more piece than there are occurrences of the marker. A missing log
            // file means 0.
            return File.Exists(log) ? File.ReadAllText(log).Split(new[] { "StoredProcedureleriAyarla()" }, StringSplitOptions.None).Length - 1 : 0;
        }

        [Fact]
        public void ScriptsInstallTwiceInARow()
        {
            NesneleriKur();
            NesneleriKur();
            // After two installs each function still exists exactly once.
            foreach (string ad in new[] { "DinamikAlisToplami", "DinamikSiparisEldekiMiktar", "SayimFarkiGetir", "DinamikSonSiparisMiktari", "DinamikSonGirisMaliyeti" })
                Assert.Equal(1, Deger($"SELECT COUNT(*) FROM sys.objects WHERE type='FN' AND name='{ad}'"));
            Assert.NotNull(Deger("SELECT OBJECT_ID('dbo.StringListToTableString','TF')"));
            Assert.NotNull(Deger("SELECT OBJECT_ID('dbo.DINAMIK_STOK_NOTLARI','U')"));
            SqlHelper.SyncConn.CreateParameters(0);
            // These objects live in the sync database; OBJECT_ID returns NULL, read as DBNull,
            // when they are missing.
            Assert.NotEqual(DBNull.Value, SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, "SELECT OBJECT_ID('dbo.GunlukPosVergiToplamlari','P')"));
            Assert.NotEqual(DBNull.Value, SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, "SELECT OBJECT_ID('dbo.OdemeGirisleriToplamiGetir','FN')"));
        }

        [Fact]
        public void DinamikSonGirisMaliyetiIsTheLastPurchaseUnitCostElseThePurchaseTerm()
        {
            // The last purchase up to 10 March costs 60/5 = 12, or (60+10.8)/5 = 14.16 with VAT.
            // Up to 31 January only 100/10 = 10 applies. T5-SAS has no purchase, so its term of 59
            // is used.
            Assert.Equal(12.0, Deger("SELECT dbo.DinamikSonGirisMaliyeti('T5-STK','20310310',0,951)"));
            Assert.Equal(14.16, (double)Deger("SELECT dbo.DinamikSonGirisMaliyeti('T5-STK','20310310',1,951)"), 6);
            Assert.Equal(10.0, Deger("SELECT dbo.DinamikSonGirisMaliyeti('T5-STK','20310131',0,951)"));
            Assert.Equal(59.0, Deger("SELECT dbo.DinamikSonGirisMaliyeti('T5-SAS','20310310',1,951)"));
        }

        [Fact]
        public void DinamikAlisToplamiPricesTheLastUnitsBoughtNewestFirst()
        {
            const string sql = "SELECT ISNULL(dbo.DinamikAlisToplami(@Miktar,@StokKodu,@VergiDahil,@BitisTarihi),0)";
            // Newest first: 5 units at 12 plus 7 at 10 gives 130. With VAT, 5 at 14.16 plus 10 at
            // 11.8 is 188.8; the 5 units beyond the 15 bought also take 11.8, which gives 247.8.
            Assert.Equal(130.0, Deger(sql, ("@Miktar", 12.0), ("@StokKodu", "T5-STK"), ("@VergiDahil", false), ("@BitisTarihi", new DateTime(2031, 3, 31))));
            Assert.Equal(247.8, (double)Deger(sql, ("@Miktar", 20.0), ("@StokKodu", "T5-STK"), ("@VergiDahil", true), ("@BitisTarihi", new DateTime(2031, 3, 31))), 6);
        }

        [Fact]
        public void SayimFarkiGetirIsBookLessCountedQuantity()
        {
            // Depot 951 gets 10+5 in, 3 sold and 4+2+1 transferred out, which leaves 5. Depot 952
            // gets the 7 transferred.
            Assert.Equal(5.0, Deger("SELECT dbo.fn_DepodakiMiktar('T5-STK',951,'20310310')"));
            Assert.Equal(7.0, Deger("SELECT dbo.fn_DepodakiMiktar('T5-STK',952,'20310310')"));
            // The book quantity of 5 less the counted 2 gives 3.
            Assert.Equal(3.0, Deger("SELECT dbo.SayimFarkiGetir(951,'T5-STK','20310301','20310331')"));
        }

        [Fact]
        public void SiparisFunctionsGiveLastDeliveryAndQuantityOnHand()
        {
            // Document 2 on 5 March delivered 2+1=3. Up to 2 March only document 1 applies, which
            // is 4.
            Assert.Equal(3.0, Deger("SELECT dbo.DinamikSonSiparisMiktari('T5-STK',952,'20310310')"));
            Assert.Equal(4.0, Deger("SELECT dbo.DinamikSonSiparisMiktari('T5-STK',952,'20310302')"));
            Assert.Equal(7.0, Deger("SELECT dbo.DinamikSiparisEldekiMiktar('T5-STK',952,'20310310')"));
        }

        [Fact]
        public void StringListToTableIntFiltersDepotsAsTheReportsDo()
        {
            // Spaces are trimmed and the empty entry after the trailing comma is skipped, so both
            // depots match.
            Assert.Equal(2, Deger("SELECT COUNT(*) FROM DEPOLAR WHERE dep_no IN (SELECT Value FROM dbo.StringListToTableInt(@DepoNumaralari,','))",
                ("@DepoNumaralari", " 951,952, ")));
            // "YOK" matches no stock, so only T5-SAS counts.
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
