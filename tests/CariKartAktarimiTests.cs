using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SyncMerkez.Classes;
using SyncMerkez.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The IBM customer transfer, run unattended as its timer mode does, copies Mikro customer cards changed since the
    /// last run, with their invoice address, into the Genius3 database (GENIUS3 on the test server) at location T7L.
    /// </summary>
    [Collection("SyncMerkez")]
    public class CariKartAktarimiTests : IDisposable
    {
        /// <summary>
        /// GENIUS3 is reached through the sync server's connection string with only the catalog
        /// changed, so both databases share one server and login.
        /// </summary>
        readonly string genius3ConnStr = new SqlConnectionStringBuilder(Ayarlar.SyncConnStr) { InitialCatalog = "GENIUS3" }.ConnectionString;
        readonly IniFile ini = new IniFile(Application.StartupPath + @"\SyncMerkez.ini");
        readonly string sonGuncelleme;

        public CariKartAktarimiTests()
        {
            // The last-run stamp in the shared INI is saved here and written back in Dispose. That
            // way this test's runs don't become the next start point for anyone else.
            sonGuncelleme = ini.IniReadValue("IBMCariKartAktarimi", "SonGuncellemeTarihi");
            // These settings have non-public static setters, so they are set through reflection.
            // They make the transfer write to GENIUS3 and tag addresses with location T7L.
            typeof(Ayarlar).GetProperty("Genius3ConnectionString", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, genius3ConnStr);
            typeof(Ayarlar).GetProperty("AdresKodu", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, "T7L");
            // Cleaning first removes rows left by an aborted earlier run, which would otherwise
            // collide with the inserts below.
            Temizle();
            // The location must exist before the transfer, because Kart joins the address to
            // LOCATION and expects T7L.
            Genius3("INSERT INTO LOCATION (CODE, DESCRIPTION) VALUES ('T7L', 'T7 LOKASYON')");
            Mikro(@"INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_unvan2, cari_vdaire_adi, cari_vdaire_no, cari_POS_ongIskOran, cari_satis_fk, cari_CepTel, cari_EMail)
                    VALUES ('T7C1', 'YILMAZ', 'AYŞE', 'ŞAHİNBEY', '1234567890', 5, 2, '05551112233', 'ayse@ornek.com');
                    INSERT INTO CARI_HESAP_ADRESLERI (adr_cari_kod, adr_adres_no, adr_cadde, adr_sokak, adr_il, adr_ilce, adr_tel_ulke_kodu, adr_tel_bolge_kodu, adr_tel_no1)
                    VALUES ('T7C1', 1, 'Gazi Cd.', 'No:7', 'GAZİANTEP', 'ŞAHİNBEY', '90', '342', '2223344')");
        }

        public void Dispose()
        {
            Temizle();
            ini.IniWriteValue("IBMCariKartAktarimi", "SonGuncellemeTarihi", sonGuncelleme);
        }

        void Temizle()
        {
            // Addresses are deleted before customers because they point at CUSTOMER through
            // FK_CUSTOMER. The Mikro side keeps the same order.
            Genius3(@"DELETE FROM CUSTOMER_ADDRESS WHERE FK_CUSTOMER IN (SELECT ID FROM CUSTOMER WHERE CODE LIKE 'T7C%');
                      DELETE FROM CUSTOMER WHERE CODE LIKE 'T7C%'; DELETE FROM LOCATION WHERE CODE='T7L'");
            Mikro("DELETE FROM CARI_HESAP_ADRESLERI WHERE adr_cari_kod LIKE 'T7C%'; DELETE FROM CARI_HESAPLAR WHERE cari_kod LIKE 'T7C%'");
        }

        [Fact]
        public void TimerRunCopiesChangedCardsWithTheirAddressAndAgainUpdatesThem()
        {
            Aktar();
            // NAME takes cari_unvan2 and SURNAME takes cari_unvan1. The address is cadde, a space,
            // then sokak. The phone is country + area + number: "90" + "342" + "2223344" =
            // "903422223344".
            Assert.Equal("AYŞE|YILMAZ|ŞAHİNBEY|1234567890|5|2|05551112233|ayse@ornek.com|Gazi Cd. No:7|GAZİANTEP|ŞAHİNBEY|903422223344|T7L", Kart());
            // A finished run must move the stored start point forward.
            Assert.NotEqual(sonGuncelleme, ini.IniReadValue("IBMCariKartAktarimi", "SonGuncellemeTarihi"));

            // The next run starts where this one stopped, so only the card changed since then is sent; it replaces the
            // Genius3 card and its address instead of adding new ones.
            System.Threading.Thread.Sleep(1100);
            // The pause above puts this change at least a second after the first run's stamp.
            Mikro("UPDATE CARI_HESAPLAR SET cari_CepTel='05559998877', cari_lastup_date=GETDATE() WHERE cari_kod='T7C1'");
            Aktar();
            Assert.Equal("AYŞE|YILMAZ|ŞAHİNBEY|1234567890|5|2|05559998877|ayse@ornek.com|Gazi Cd. No:7|GAZİANTEP|ŞAHİNBEY|903422223344|T7L", Kart());
            // A second address row here would mean the run added an address instead of replacing
            // it.
            Assert.Equal(1, Convert.ToInt32(Genius3("SELECT COUNT(1) FROM CUSTOMER_ADDRESS A INNER JOIN CUSTOMER C ON A.FK_CUSTOMER=C.ID WHERE C.CODE='T7C1'")));
        }

        static void Aktar()
        {
            // true selects the unattended mode, in which the form disposes itself when done.
            FrmIBMCariKartAktarimi frm = new FrmIBMCariKartAktarimi(true);
            frm.Show();
            // The form only gets to work while messages are pumped. If it is still open after 30
            // seconds, the assert below fails.
            DateTime son = DateTime.Now.AddSeconds(30);
            while (!frm.IsDisposed && DateTime.Now < son) Application.DoEvents();
            Assert.True(frm.IsDisposed);
        }

        string Kart()
        {
            // DISCOUNT_PERCENT is cast to int first so that 5 prints as "5". If any column is
            // NULL, the whole concatenation is NULL, and Convert.ToString of the DBNull gives "".
            return Convert.ToString(Genius3(@"SELECT C.NAME+'|'+C.SURNAME+'|'+C.TAX_OFFICE+'|'+C.TAX_NUMBER+'|'+CAST(CAST(C.DISCOUNT_PERCENT AS int) AS nvarchar(5))+'|'+
                                                    CAST(C.PRICE_NO AS nvarchar(5))+'|'+C.GSM+'|'+C.EMAIL+'|'+A.ADDRESS+'|'+A.CITY+'|'+A.TOWN+'|'+A.PHONE+'|'+L.CODE
                                             FROM CUSTOMER C INNER JOIN CUSTOMER_ADDRESS A ON A.FK_CUSTOMER=C.ID INNER JOIN LOCATION L ON A.FK_LOCATION=L.ID
                                             WHERE C.CODE='T7C1'"));
        }

        object Genius3(string sql)
        {
            using (SqlConnection conn = new SqlConnection(genius3ConnStr))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                // Returns the first column of the first row, or null for statements that return no
                // rows.
                return cmd.ExecuteScalar();
            }
        }

        static void Mikro(string sql)
        {
            // Clears parameters left on the shared connection, since they would otherwise go with
            // this command too.
            SqlHelper.UzakMikroConn.CreateParameters(0);
            SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, sql);
        }
    }
}
