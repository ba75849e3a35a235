using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyncMerkez.Classes;
using SyncMerkez.Forms;
using SyncMerkez.Properties;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The profitability reports of the ribbon's "Karlılık Raporları" page run through their own Raporla handler on stock
    /// T10-STK (company 01, depot 981) in May 2033, VAT included, and on an empty range.
    /// </summary>
    [Collection("SyncMerkez")]
    public class KarlilikRaporlariTests : IDisposable
    {
        static readonly DateTime Baslangic = new DateTime(2033, 5, 15);
        static readonly DateTime Bitis = new DateTime(2033, 5, 20);

        public KarlilikRaporlariTests()
        {
            FonksiyonlariKur();
            Temizle();
            // Bought 10 for 60 (05-02) and 10 for 72 (05-10); 4 sold before the range (05-05). In the range: 10 sold for 120
            // and 1 wasted for 5 (05-16), 2 returned for 24 (05-17); service income 30, a service bought for 12 and an
            // expense voucher of 6 whose till line is not an expense (05-18). Purchase terms: 6.6 open-ended and 9.9 ending
            // 05-12, which the default rule still picks as its end date is the newest. The sale and return in the range are
            // linked to their invoices by Guid alone (record number 0).
            Calistir(@"
INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (981, 'T10 DEPO 981');
INSERT INTO STOK_REYONLARI (ryn_kod, ryn_ismi) VALUES ('T10R', 'T10 REYON');
INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('T10-MUS', 'T10 MUSTERI'), ('T10-FRM', 'T10 FIRMA');
INSERT INTO STOKLAR (sto_kod, sto_isim, sto_reyon_kodu, sto_sat_cari_kod) VALUES ('T10-STK', 'T10 STOK', 'T10R', 'T10-FRM');
INSERT INTO SATINALMA_SARTLARI (sas_stok_kod, sas_evrak_tarih, sas_basla_tarih, sas_bitis_tarih, sas_net_satis_kdvli)
VALUES ('T10-STK', '20330501', '20330501', '18991230', 6.6), ('T10-STK', '20330420', '20330501', '20330512', 9.9);
INSERT INTO STOK_HAREKETLERI (sth_tarih, sth_tip, sth_cins, sth_normal_iade, sth_evraktip, sth_stok_kod, sth_cari_kodu, sth_miktar, sth_tutar, sth_vergi, sth_giris_depo_no, sth_cikis_depo_no, sth_fat_uid, sth_fat_recid_recno)
VALUES ('20330502', 0, 0, 0, 3, 'T10-STK', 'T10-FRM', 10, 50, 10, 981, 0, NEWID(), 1),
       ('20330505', 1, 0, 0, 1, 'T10-STK', 'T10-MUS', 4, 40, 8, 0, 981, NEWID(), 1),
       ('20330510', 0, 0, 0, 3, 'T10-STK', 'T10-FRM', 10, 60, 12, 981, 0, NEWID(), 1),
       ('20330516', 1, 0, 0, 1, 'T10-STK', 'T10-MUS', 10, 100, 20, 0, 981, NEWID(), 0),
       ('20330516', 1, 4, 0, 0, 'T10-STK', '', 1, 5, 0, 0, 981, '00000000-0000-0000-0000-000000000000', 0),
       ('20330517', 0, 0, 1, 3, 'T10-STK', 'T10-MUS', 2, 20, 4, 981, 0, NEWID(), 0);
INSERT INTO CARI_HESAP_HAREKETLERI (cha_tarihi, cha_evrak_tip, cha_tip, cha_cari_cins, cha_kod, cha_meblag, cha_vergi1)
VALUES ('20330518', 63, 1, 3, 'T10-HIZ', 30, 5), ('20330518', 0, 0, 3, 'T10-HIZ', 12, 2),
       ('20330518', 37, 0, 0, 'T10-MSR', 6, 0), ('20330518', 37, 1, 4, 'T10-KAS', 6, 0);");
        }

        public void Dispose()
        {
            Temizle();
        }

        static void Temizle()
        {
            Calistir(@"
DELETE FROM STOK_HAREKETLERI WHERE sth_stok_kod='T10-STK';
DELETE FROM CARI_HESAP_HAREKETLERI WHERE cha_kod LIKE 'T10-%';
DELETE FROM SATINALMA_SARTLARI WHERE sas_stok_kod='T10-STK';
DELETE FROM STOKLAR WHERE sto_kod='T10-STK';
DELETE FROM CARI_HESAPLAR WHERE cari_kod IN ('T10-MUS', 'T10-FRM');
DELETE FROM STOK_REYONLARI WHERE ryn_kod='T10R';
DELETE FROM DEPOLAR WHERE dep_no=981;");
        }

        [Fact]
        public void SatinAlmaSartinaGoreRaporPricesEachDayAtThePurchaseTerm()
        {
            using (var frm = Ac<FrmGunlukSatisKarlilikRaporu2>())
            {
                // 05-16: 120 sold at 10 x 9.9, 5 wasted; 05-17: 24 returned at 2 x 9.9.
                DataTable dt = Raporla(frm, Baslangic, Bitis);
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal(new[] { 120.0, 0, 99, 5, 21, 16 }, Degerler(dt.Rows[0], "satis_toplami", "satis_iade_toplami", "alis_toplami", "fire_sarf_toplami", "BrutKarlilik", "NetKarlilik"));
                Assert.Equal(new[] { 0.0, 24, -19.8, -4.2 }, Degerler(dt.Rows[1], "satis_toplami", "satis_iade_toplami", "alis_toplami", "NetKarlilik"));

                // Setting 6 keeps terms to their own range: only the open-ended 6.6 applies on 05-16.
                FieldInfo ayar = typeof(Ayarlar).GetField("_satinAlmaSartiTarihAraligiAl", BindingFlags.NonPublic | BindingFlags.Static);
                object eski = ayar.GetValue(null);
                try
                {
                    ayar.SetValue(null, true);
                    Assert.Equal(new[] { 66.0, 54 }, Degerler(Raporla(frm, Baslangic, Bitis).Rows[0], "alis_toplami", "BrutKarlilik"));
                }
                finally
                {
                    ayar.SetValue(null, eski);
                }

                Assert.Equal(0, Raporla(frm, Bitis.AddDays(1), Bitis.AddDays(5)).Rows.Count);
            }
        }

        [Fact]
        public void SatisHizmetMasrafRaporuAddsServiceIncomeAndExpensesToTheSalesProfit()
        {
            using (var frm = Ac<FrmGunlukSatisKarlilikRaporu3>())
            {
                // Cost at the last purchase price, 72 / 10 = 7.2.
                DataTable dt = Raporla(frm, Baslangic, Bitis);
                Assert.Equal(3, dt.Rows.Count);
                Assert.Equal(new[] { 120.0, 72, 48, 48 }, Degerler(dt.Rows[0], "satis_toplami", "maliyet_toplami", "BrutKarlilik", "NetKarlilik"));
                Assert.Equal(new[] { 24.0, -14.4, -9.6 }, Degerler(dt.Rows[1], "satis_iade_toplami", "maliyet_toplami", "NetKarlilik"));
                Assert.Equal(new[] { 30.0, 18, 12, 40 }, Degerler(dt.Rows[2], "hizmet_toplami", "masraf_toplami", "NetKarlilik", "NetKarlilikYuzdesi"));

                // Without VAT: 100 sold at 60 / 10 = 6; service 25, expenses 10 + 6.
                Alan<CheckBox>(frm, "chbVergiDahil").Checked = false;
                dt = Raporla(frm, Baslangic, Bitis);
                Assert.Equal(new[] { 100.0, 60 }, Degerler(dt.Rows[0], "satis_toplami", "maliyet_toplami"));
                Assert.Equal(new[] { 25.0, 16 }, Degerler(dt.Rows[2], "hizmet_toplami", "masraf_toplami"));

                Assert.Equal(0, Raporla(frm, Bitis.AddDays(1), Bitis.AddDays(5)).Rows.Count);
            }
        }

        [Fact]
        public void GrupMusteriFirmaStokRaporlariGiveTheSameFiguresPerTheirKey()
        {
            // FIFO: the 4 sold before the range take 4 of the first 10 (6.00 each), so the net 8 cost 6 x 6 + 2 x 7.2 = 50.4.
            var raporlar = new (Form Form, string Kolon, string Deger)[]
            {
                (Ac<FrmReyonSatisKarlilikRaporu>(), "GrupIsmi", "T10 REYON"),
                (Ac<FrmMusteriSatisKarlilikRaporu>(), "CariUnvani", "T10 MUSTERI"),
                (Ac<FrmSaticiSatisKarlilikRaporu>(), "FirmaUnvani", "T10 FIRMA"),
                (Ac<FrmStokSatisKarlilikRaporu>(), "StokIsmi", "T10 STOK")
            };
            foreach (var rapor in raporlar)
            {
                using (rapor.Form)
                {
                    DataTable dt = Raporla(rapor.Form, Baslangic, Bitis);
                    Assert.Equal(1, dt.Rows.Count);
                    Assert.Equal(rapor.Deger, dt.Rows[0][rapor.Kolon]);
                    Assert.Equal(new[] { 8.0, 120, 24, 96, 50.4, 45.6, 47.5 }, Degerler(dt.Rows[0], "SatisMiktari", "SatisToplami", "SatisIadeToplami", "NetSatisToplami", "MaliyetToplami", "Karlilik", "KarlilikYuzdesi"));

                    // A one-day range leaves out the return of the next day.
                    Assert.Equal(new[] { 10.0, 0 }, Degerler(Raporla(rapor.Form, Baslangic.AddDays(1), Baslangic.AddDays(1)).Rows[0], "SatisMiktari", "SatisIadeToplami"));

                    // LIFO: the 8 come from the newest purchase up to the last sale or return, 7.2 each.
                    Alan<ComboBox>(rapor.Form, "cmbMaliyetYontemi").SelectedIndex = 1;
                    Assert.Equal(new[] { 57.6, 38.4 }, Degerler(Raporla(rapor.Form, Baslangic, Bitis).Rows[0], "MaliyetToplami", "Karlilik"));

                    Assert.Equal(0, Raporla(rapor.Form, Bitis.AddDays(1), Bitis.AddDays(5)).Rows.Count);
                }
            }
        }

        [Fact]
        public void GrupRaporuPrintsTheCrystalReportWithItsFilters()
        {
            using (var frm = Ac<FrmReyonSatisKarlilikRaporu>())
            {
                ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 981);
                Alan<ComboBox>(frm, "cmbGrupTuru").SelectedIndex = 6;
                Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Baslangic;
                Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Bitis;
                frm.GetType().GetMethod("btnYazdir_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });

                using (var goruntuleyici = Application.OpenForms.OfType<FrmRaporGoruntuleyici>().Last())
                {
                    var rapor = (SyncMerkez.Raporlar.ReyonSatisKarlilikTarihsizRaporu)goruntuleyici.crystalReportViewer1.ReportSource;
                    Assert.Equal(true, Parametre(rapor.Parameter_DepoKriteri));
                    Assert.Equal("981", Parametre(rapor.Parameter_DepoNumaralari));
                    Assert.Equal((byte)6, Parametre(rapor.Parameter_GrupTuru));
                    Assert.Equal(Bitis.AddDays(1).AddMilliseconds(-3), Parametre(rapor.Parameter_BitisTarihi));
                    Assert.Equal(false, Parametre(rapor.Parameter_SrmMerkeziKriteri));
                    Assert.Equal("15.05.2033 - 20.05.2033, T10 DEPO 981, TÜM SRM. MERKEZLERİ, Marka Bazında, KDV Dahil", Parametre(rapor.Parameter_Kriterler));
                }
            }
        }

        static object Parametre(CrystalDecisions.Shared.IParameterField alan)
        {
            return ((CrystalDecisions.Shared.ParameterDiscreteValue)alan.CurrentValues[0]).Value;
        }

        /// <summary>The cost functions, installed as FrmAnaForm.CreateMikroObjects does (setting 14 off).</summary>
        static void FonksiyonlariKur()
        {
            string alis = Resources.DinamikAlisToplami.Replace("#KRITER_DBCNO#", "SH_ALIS.sth_DBCno,")
                .Replace("#KRITER_RECNO#", "SH_ALIS.sth_fat_uid").Replace("#KAYIT_NO_VERI_TIPI#", "UNIQUEIDENTIFIER");
            foreach (var fonksiyon in new[] { ("DinamikAlisToplami", alis), ("DinamikSonGirisMaliyeti", CommonHelper.SorguSonGirisTipleriniDuzenle(Resources.DinamikSonGirisMaliyetiGenel)) })
            {
                SqlHelper.UzakMikroConn.CreateParameters(0);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, $"IF OBJECT_ID('dbo.{fonksiyon.Item1}') IS NOT NULL DROP FUNCTION [dbo].[{fonksiyon.Item1}]");
                SqlHelper.UzakMikroConn.CreateParameters(1);
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", fonksiyon.Item2);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");
            }
        }

        /// <summary>The form with its Load handler run, as when the ribbon shows it.</summary>
        static T Ac<T>() where T : Form, new()
        {
            T frm = new T();
            Tur(frm).GetMethod(Tur(frm).Name + "_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, EventArgs.Empty });
            return frm;
        }

        static DataTable Raporla(Form frm, DateTime baslangic, DateTime bitis)
        {
            Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = baslangic;
            Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = bitis;
            Tur(frm).GetMethod("btnRaporla_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
            return (DataTable)Alan<DataGridView>(frm, "dgvRapor").DataSource;
        }

        static T Alan<T>(object nesne, string ad)
        {
            return (T)Tur(nesne).GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(nesne);
        }

        /// <summary>The class holding the form's designer and handlers: the form's own, or a thin subclass's base.</summary>
        static Type Tur(object frm)
        {
            return frm.GetType().BaseType == typeof(Form) ? frm.GetType() : frm.GetType().BaseType;
        }

        static double[] Degerler(DataRow row, params string[] kolonlar)
        {
            return Array.ConvertAll(kolonlar, k => Math.Round(Convert.ToDouble(row[k]), 6));
        }

        static void Calistir(string sql)
        {
            using (var command = new SqlCommand(sql, (SqlConnection)SqlHelper.UzakMikroConn.Connection)) command.ExecuteNonQuery();
        }
    }
}
