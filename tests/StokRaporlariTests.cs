using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using SyncMerkez.Classes;
using SyncMerkez.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The stock reports of the ribbon's "Stok Raporları" page run through their own Raporla handler on stocks T8-STK1..3
    /// moved in depots 911/912 (company 01) in April 2032, and on a range or search with no data.
    /// </summary>
    [Collection("SyncMerkez")]
    public class StokRaporlariTests : IDisposable
    {
        /// <summary>
        /// The three movement days; the tests shift ranges a day before or after them to get ranges
        /// that hold no data.
        /// </summary>
        static readonly DateTime Alis = new DateTime(2032, 4, 1);
        static readonly DateTime Transfer = new DateTime(2032, 4, 10);
        static readonly DateTime Satis = new DateTime(2032, 4, 20);

        public StokRaporlariTests()
        {
            // Rows left by an earlier run that stopped before Dispose are removed first, so the
            // inserts below do not meet duplicate keys and the reports do not pick up extra rows.
            Temizle();
            // STK1: 50 bought into 911, 10 moved to 912, 8 sold and 1 returned there. STK2: 20 bought into 911 (a cancelled
            // sale of 99 is ignored). STK3: no group, no movement.
            Calistir(SqlHelper.UzakMikroConn, @"
INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (911, 'T8 DEPO 911'), (912, 'T8 DEPO 912');
INSERT INTO STOK_REYONLARI (ryn_kod, ryn_ismi) VALUES ('T8R', 'T8 REYON');
INSERT INTO STOKLAR (sto_kod, sto_isim, sto_reyon_kodu) VALUES ('T8-STK1', 'T8 STOK 1', 'T8R'), ('T8-STK2', 'T8 STOK 2', 'T8R'), ('T8-STK3', 'T8 STOK 3', '');
INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu) VALUES ('T8-BAR1', 'T8-STK1');
INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod, sfiyat_listesirano, sfiyat_deposirano, sfiyat_fiyati) VALUES ('T8-STK1', 1, 0, 10), ('T8-STK1', 1, 911, 12);
INSERT INTO STOK_HAREKETLERI (sth_tarih, sth_tip, sth_cins, sth_normal_iade, sth_evraktip, sth_stok_kod, sth_miktar, sth_giris_depo_no, sth_cikis_depo_no, sth_iptal)
VALUES (@Alis, 0, 0, 0, 3, 'T8-STK1', 50, 911, 911, 0),
       (@Alis, 0, 0, 0, 3, 'T8-STK2', 20, 911, 911, 0),
       (@Transfer, 2, 6, 0, 2, 'T8-STK1', 10, 912, 911, 0),
       (@Satis, 1, 0, 0, 1, 'T8-STK1', 8, 912, 912, 0),
       (@Satis, 0, 0, 1, 3, 'T8-STK1', 1, 912, 912, 0),
       (@Satis, 1, 0, 0, 1, 'T8-STK2', 99, 911, 911, 1);",
                ("@Alis", Alis), ("@Transfer", Transfer), ("@Satis", Satis));
        }

        public void Dispose()
        {
            Temizle();
        }

        static void Temizle()
        {
            Calistir(SqlHelper.UzakMikroConn, @"
DELETE FROM STOK_HAREKETLERI WHERE sth_stok_kod LIKE 'T8-STK%';
DELETE FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod LIKE 'T8-STK%';
DELETE FROM BARKOD_TANIMLARI WHERE bar_stokkodu LIKE 'T8-STK%';
DELETE FROM STOKLAR WHERE sto_kod LIKE 'T8-STK%';
DELETE FROM STOK_REYONLARI WHERE ryn_kod='T8R';
DELETE FROM DEPOLAR WHERE dep_no IN (911, 912);");
        }

        [Fact]
        public void StokKartlariRaporuListsActiveCardsWithTheDepotPrice()
        {
            using (var frm = new FrmStokKartlariRaporu())
            {
                // With depot 911 chosen, the depot row at 12 wins over the general 10.
                ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 911);
                Alan<TextBox>(frm, "txtAramaMetni").Text = "T8-STK";
                DataTable dt = Tikla(frm);

                // STK3 is listed even with no movement and an empty shelf code, because the report
                // lists the cards themselves.
                Assert.Equal(new object[] { "T8-STK1", "T8-STK2", "T8-STK3" }, Array.ConvertAll(dt.Select(), r => r["StokKodu"]));
                Assert.Equal("T8-BAR1", dt.Rows[0]["Barkodu"]);
                Assert.Equal("T8 REYON", dt.Rows[0]["Reyon"]);
                Assert.Equal(12.0, Convert.ToDouble(dt.Rows[0]["SatisFiyati"]));

                // "Genel" falls back to the general price; a barcode search finds the card by any of its barcodes.
                ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 0);
                Alan<ComboBox>(frm, "cmbAramaCinsi").SelectedIndex = 1;
                Alan<TextBox>(frm, "txtAramaMetni").Text = "T8-BAR";
                dt = Tikla(frm);
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal(10.0, Convert.ToDouble(dt.Rows[0]["SatisFiyati"]));

                Alan<TextBox>(frm, "txtAramaMetni").Text = "T8-YOK";
                // A search with no match still binds a table, only an empty one. Tikla would fail
                // on Rows if the grid had no source.
                Assert.Equal(0, Tikla(frm).Rows.Count);
            }
        }

        [Fact]
        public void DepodakiStokMiktarlariGrupSumsTheDepotQuantitiesPerGroup()
        {
            using (var frm = new FrmDepodakiStokMiktarlariGrup())
            {
                ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 911);
                Alan<DateTimePicker>(frm, "dtpTarih").Value = Satis;
                DataTable dt = Tikla(frm);

                // 40 of STK1 and 20 of STK2 in 911; STK3 (no group, 0) is left out as "Miktarı 0 olan gruplar listelenmesin" is ticked.
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("T8 REYON", dt.Rows[0]["GrupIsmi"]);
                Assert.Equal(60.0, Convert.ToDouble(dt.Rows[0]["DepodakiMiktar"]));

                // The day before the purchase, nothing is in 911 yet. The zero filter then leaves
                // no group.
                Alan<DateTimePicker>(frm, "dtpTarih").Value = Alis.AddDays(-1);
                Assert.Equal(0, Tikla(frm).Rows.Count);
            }
        }

        [Fact]
        public void HareketGormeyenStoklarListsStocksAndGroupsWithoutMovementInTheRange()
        {
            using (var frm = new FrmHareketGormeyenStoklar())
            {
                ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 911);
                // The zero filter matters in the last check: without it, STK3 would make a third
                // row.
                Alan<CheckBox>(frm, "chbSifirlarListelenmesin").Checked = true;
                Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Transfer;
                Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Satis;
                DataTable dt = Tikla(frm);

                // STK1 left 911 on the transfer day; STK2 last moved on the purchase day (its cancelled sale does not count).
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("T8-STK2", dt.Rows[0]["Kod"]);
                Assert.Equal(Alis, Convert.ToDateTime(dt.Rows[0]["SonHareketTarihi"]));
                Assert.Equal(20.0, Convert.ToDouble(dt.Rows[0]["DepodakiMiktar"]));

                // By reyon: T8R has a stock that moved, so no group is listed.
                Alan<ComboBox>(frm, "cmbRaporTuru").SelectedIndex = 1;
                Assert.Equal(0, Tikla(frm).Rows.Count);

                Alan<ComboBox>(frm, "cmbRaporTuru").SelectedIndex = 0;
                Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Satis.AddDays(1);
                Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Satis.AddDays(10);
                // After the sale day nothing moves in 911. STK1 (40) and STK2 (20) are listed, and
                // STK3 (0) is filtered out.
                Assert.Equal(2, Tikla(frm).Rows.Count);
            }
        }

        [Fact]
        public void GirisCikisKarsilastirmaComparesEntriesAndExitsOfTheDepot()
        {
            using (var frm = new FrmGirisCikisKarsilastirma())
            {
                // The Load handler is private to the base class frmStokGirisCikis. Reflection on
                // the derived type does not return it, so it is looked up on the base type.
                // Without this call cmbDepo has no items.
                typeof(SyncMerkez.Reports.frmStokGirisCikis).GetMethod("frmStokKartlari_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, EventArgs.Empty });
                var cmbDepo = Alan<DevExpress.XtraEditors.ComboBoxEdit>(frm, "cmbDepo");
                // If no item has value 912, the selection stays as it was.
                foreach (ListItem depo in cmbDepo.Properties.Items)
                    if (Convert.ToInt32(depo.Value) == 912) cmbDepo.SelectedItem = depo;
                Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtBarkod").Text = "T8-BAR1";
                DataTable dt = GirisCikisRaporla(frm, Alis, Satis);

                // 10 moved in and 1 returned, 8 sold: 3 left; net sales 7.
                Assert.Equal(1, dt.Rows.Count);
                // Exits come back negative. Entries are the transfer of 10 plus the return of 1.
                // Net sales are the 8 sold less the 1 returned.
                Assert.Equal(new[] { 0.0, 11, -8, 3, 3, 7 }, Degerler(dt.Rows[0], "DevirMiktar", "DonemIciGiris", "DonemIciCikis", "DonemSonu", "Guncel", "DonemIciSatisMiktar"));

                // In a later, empty range the closing 3 of the earlier range becomes the
                // carried-over quantity.
                dt = GirisCikisRaporla(frm, Satis.AddDays(1), Satis.AddDays(10));
                Assert.Equal(new[] { 3.0, 0, 0, 3 }, Degerler(dt.Rows[0], "DevirMiktar", "DonemIciGiris", "DonemIciCikis", "DonemSonu"));
            }
        }

        [Fact]
        public void StokSiparisAnaliziSuggestsSalesLessStockOnHand()
        {
            // Installed as FrmAnaForm.CreateMikroObjects does.
            foreach (string fonksiyon in new[] { "DinamikSiparisEldekiMiktar", "DinamikSonSiparisMiktari" })
            {
                // The DROP runs with no parameters and the EXEC with one, so the parameter list is
                // sized before each call.
                SqlHelper.UzakMikroConn.CreateParameters(0);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, $"IF OBJECT_ID('dbo.{fonksiyon}') IS NOT NULL DROP FUNCTION [dbo].[{fonksiyon}]");
                SqlHelper.UzakMikroConn.CreateParameters(1);
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", SyncMerkez.Properties.Resources.ResourceManager.GetString(fonksiyon));
                // The script is passed as a parameter to EXEC, so it runs as a batch of its own.
                // SQL Server requires CREATE FUNCTION to be the only statement in its batch.
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");
            }
            // The INSERT returns no result set, so the scalar is the first GrupID the SELECT
            // yields.
            int grupID = Convert.ToInt32(Deger(SqlHelper.SyncConn, "INSERT INTO SIPARIS_GRUPLARI (GrupIsmi, MikroKaynakDepoNo) VALUES ('T8 GRUP', 911); SELECT GrupID FROM SIPARIS_GRUPLARI WHERE GrupIsmi='T8 GRUP'"));
            // The Sync rows are not covered by Temizle, so they are removed in finally even when
            // an assertion fails.
            try
            {
                Calistir(SqlHelper.SyncConn, "INSERT INTO SIPARIS_STOKLARI (Fk_GrupID, StokKodu) VALUES (@G, 'T8-STK1'), (@G, 'T8-STK2')", ("@G", grupID));
                using (var frm = new FrmStokSiparisAnalizi())
                {
                    // The form is never shown, so its Shown handler is invoked directly to fill
                    // the group and depot lists.
                    typeof(FrmStokSiparisAnalizi).GetMethod("FrmStokSiparisAnalizi_Shown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, EventArgs.Empty });
                    ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbSiparisGrubu"), grupID);
                    ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 912);
                    Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Alis;
                    Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Satis;
                    DataTable dt = Tikla(frm);

                    // STK1 in 912: net sales 7, 3 on hand, last delivery 10 -> order 4. STK2: nothing in 912.
                    Assert.Equal(2, dt.Rows.Count);
                    Assert.Equal("T8-STK1", dt.Rows[0]["StokKodu"]);
                    // Order is sales less stock on hand: 7 - 3 = 4.
                    Assert.Equal(new[] { 7.0, 3, 10, 4 }, Degerler(dt.Rows[0], "SatisMiktari", "EldekiMiktar", "SonSiparisMiktari", "SiparisMiktari"));
                    // STK2 is still listed, with zeros, because every stock of the group gets a
                    // row.
                    Assert.Equal(new[] { 0.0, 0, 0, 0 }, Degerler(dt.Rows[1], "SatisMiktari", "EldekiMiktar", "SonSiparisMiktari", "SiparisMiktari"));

                    Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Satis.AddDays(1);
                    Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Satis.AddDays(10);
                    dt = Tikla(frm);
                    // With no sales and 3 on hand, the suggestion is 0 rather than 0 - 3.
                    Assert.Equal(new[] { 0.0, 3, 0 }, Degerler(dt.Rows[0], "SatisMiktari", "EldekiMiktar", "SiparisMiktari"));
                }
            }
            finally
            {
                Calistir(SqlHelper.SyncConn, "DELETE FROM SIPARIS_STOKLARI WHERE Fk_GrupID=@G; DELETE FROM SIPARIS_GRUPLARI WHERE GrupID=@G", ("@G", grupID));
            }
        }

        static DataTable GirisCikisRaporla(Form frm, DateTime baslangic, DateTime bitis)
        {
            Alan<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit1").EditValue = baslangic;
            Alan<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit2").EditValue = bitis;
            // The handler is private to the base class, so Tikla, which searches only the form's
            // own type, cannot reach it. The grid here is gridControl1, not gcDetaylar.
            typeof(SyncMerkez.Reports.frmStokGirisCikis).GetMethod("btnRaporla_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
            return (DataTable)Alan<DevExpress.XtraGrid.GridControl>(frm, "gridControl1").DataSource;
        }

        static DataTable Tikla(Form frm)
        {
            // This finds only a handler declared on the form's own type.
            frm.GetType().GetMethod("btnRaporla_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
            return (DataTable)Alan<DevExpress.XtraGrid.GridControl>(frm, "gcDetaylar").DataSource;
        }

        /// <summary>
        /// GetField with NonPublic does not return private fields of base classes, so each type up
        /// the chain is asked in turn. A name that no type declares yields default, so a typo shows
        /// up later as a null.
        /// </summary>
        static T Alan<T>(object nesne, string ad)
        {
            for (Type t = nesne.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo alan = t.GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance);
                if (alan != null) return (T)alan.GetValue(nesne);
            }
            return default(T);
        }

        static double[] Degerler(DataRow row, params string[] kolonlar)
        {
            // Rounding to 6 places lets floating-point sums such as 10.9999999 compare equal to
            // the expected whole numbers.
            return Array.ConvertAll(kolonlar, k => Math.Round(Convert.ToDouble(row[k]), 6));
        }

        static SqlCommand Komut(DBManager conn, string sql, (string Ad, object Deger)[] parametreler)
        {
            // The command uses conn.Connection as it is; nothing here opens or closes it.
            var command = new SqlCommand(sql, (SqlConnection)conn.Connection);
            foreach (var p in parametreler) command.Parameters.AddWithValue(p.Ad, p.Deger);
            return command;
        }

        static void Calistir(DBManager conn, string sql, params (string Ad, object Deger)[] parametreler)
        {
            using (SqlCommand command = Komut(conn, sql, parametreler)) command.ExecuteNonQuery();
        }

        static object Deger(DBManager conn, string sql, params (string Ad, object Deger)[] parametreler)
        {
            using (SqlCommand command = Komut(conn, sql, parametreler)) return command.ExecuteScalar();
        }
    }
}
