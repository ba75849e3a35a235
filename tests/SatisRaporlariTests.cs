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
    /// The sales, POS and reconciliation reports run through their own Raporla handler on rows of depots 901/902
    /// (company 01) and branch "T9 ŞUBE" (sync DB) dated in March 2031, and on an empty range.
    /// </summary>
    [Collection("SyncMerkez")]
    public class SatisRaporlariTests : IDisposable
    {
        /// <summary>
        /// Every fixture row falls in the week starting on this Monday. The range two weeks later
        /// is used as the empty case.
        /// </summary>
        static readonly DateTime Pazartesi = new DateTime(2031, 3, 3);
        const string FaturaGuid = "11111111-2222-3333-4444-555555555555";
        const string PosGuid = "99999999-8888-7777-6666-555555555555";

        public SatisRaporlariTests()
        {
            // Rows left by an aborted earlier run are removed before the fixture is inserted
            // again.
            Temizle();
            Calistir(SqlHelper.UzakMikroConn, @"
INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (901, 'T9 DEPO 901'), (902, 'T9 DEPO 902');
INSERT INTO STOK_REYONLARI (ryn_kod, ryn_ismi) VALUES ('T9R', 'T9 REYON');
INSERT INTO STOKLAR (sto_kod, sto_isim, sto_reyon_kodu) VALUES ('T9-STK1', 'T9 STOK 1', 'T9R'), ('T9-STK2', 'T9 STOK 2', 'T9R');
-- Mikro sale at 901 on Monday, return at 901 on Tuesday, POS sale (10% VAT) at 902 on Monday, cancelled sale ignored.
INSERT INTO STOK_HAREKETLERI (sth_tarih, sth_tip, sth_cins, sth_normal_iade, sth_evraktip, sth_stok_kod, sth_miktar, sth_tutar, sth_iskonto1, sth_vergi, sth_cikis_depo_no, sth_giris_depo_no, sth_fat_uid, sth_pos_satis, sth_vergi_pntr, sth_iptal)
VALUES (@Pzt, 1, 0, 0, 4, 'T9-STK1', 2, 100, 10, 18, 901, 0, @Fatura, 0, 4, 0),
       (@Sali, 0, 0, 1, 3, 'T9-STK1', 1, 50, 5, 9, 0, 901, @Fatura, 0, 4, 0),
       (@Pzt, 1, 0, 0, 1, 'T9-STK2', 3, 200, 0, 20, 902, 0, @Pos, 1, 3, 0),
       (@Pzt, 1, 0, 0, 4, 'T9-STK1', 7, 700, 0, 70, 901, 0, @Fatura, 0, 4, 1);
INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_tarihi, cha_belge_tarih, cha_meblag, cha_aratoplam, cha_vergi3) VALUES (@Pos, @Pzt, @Pzt, 220, 200, 20);",
                ("@Pzt", Pazartesi), ("@Sali", Pazartesi.AddDays(1)), ("@Fatura", new Guid(FaturaGuid)), ("@Pos", new Guid(PosGuid)));
        }

        public void Dispose()
        {
            Temizle();
        }

        static void Temizle()
        {
            Calistir(SqlHelper.UzakMikroConn, @"
DELETE FROM STOK_HAREKETLERI WHERE sth_stok_kod IN ('T9-STK1', 'T9-STK2');
DELETE FROM CARI_HESAP_HAREKETLERI WHERE cha_Guid=@Pos;
DELETE FROM STOKLAR WHERE sto_kod IN ('T9-STK1', 'T9-STK2');
DELETE FROM STOK_REYONLARI WHERE ryn_kod='T9R';
DELETE FROM DEPOLAR WHERE dep_no IN (901, 902);", ("@Pos", new Guid(PosGuid)));
        }

        [Fact]
        public void StokSatislariRaporuNetsSalesAndReturnsPerStock()
        {
            using (var frm = new FrmStokSatislariRaporu())
            {
                ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 901);
                Alan<CheckBox>(frm, "chbTumStokKartlari").Checked = true;
                DataTable dt = Raporla(frm, "dgvRapor", Pazartesi, Pazartesi.AddDays(6));

                // The cancelled row (sth_iptal 1) and the depot 902 POS row are left out, which
                // leaves one stock row and the total row.
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("T9-STK1", dt.Rows[0]["StokKodu"]);
                // Sale less return: quantity 2-1=1, net (100-10)-(50-5)=45, discount 10-5=5, VAT
                // 18-9=9, and with VAT 45+9=54.
                Assert.Equal(new[] { 1.0, 45, 5, 9, 54 }, Degerler(dt.Rows[0], "Miktar", "KDVsizTutar", "IskontoToplami", "KDVToplami", "KDVliTutar"));
                Assert.Equal("GENEL TOPLAM", dt.Rows[1]["StokKodu"]);
                Assert.Equal(54.0, Convert.ToDouble(dt.Rows[1]["KDVliTutar"]));

                // A range with no movements gives no rows at all, not even a GENEL TOPLAM row.
                Assert.Equal(0, Raporla(frm, "dgvRapor", Pazartesi.AddDays(14), Pazartesi.AddDays(20)).Rows.Count);
            }
        }

        [Fact]
        public void GrupPosSatislariRaporuListsPosSalesPerGroupAndDay()
        {
            using (var frm = new FrmGrupPosSatislariRaporu())
            {
                ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 902);
                DataTable dt = Raporla(frm, "dgvRapor", Pazartesi, Pazartesi.AddDays(6));

                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("T9 REYON", dt.Rows[0]["GrupIsmi"]);
                Assert.Equal(Pazartesi, Convert.ToDateTime(dt.Rows[0]["Tarih"]));
                // Three units; the total 220 is the amount 200 plus 20 VAT. With no return, the
                // net stays 220.
                Assert.Equal(new[] { 3.0, 220, 0, 220 }, Degerler(dt.Rows[0], "SatisMiktari", "SatisToplami", "SatisIadeToplami", "NetSatisToplami"));
                Assert.Equal("GENEL TOPLAM", dt.Rows[1]["GrupIsmi"]);

                Assert.Equal(0, Raporla(frm, "dgvRapor", Pazartesi.AddDays(14), Pazartesi.AddDays(20)).Rows.Count);
            }
        }

        [Fact]
        public void HaftalikGunlukSatislarSpreadsNetSalesOverWeekdays()
        {
            using (var frm = new FrmHaftalikGunlukSatislar())
            {
                ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 901);
                // Wednesday to the next Tuesday: two weeks, the days before Wednesday of the first week stay empty.
                DataTable dt = Raporla(frm, "dgvRapor", Pazartesi.AddDays(-5), Pazartesi.AddDays(1));

                Assert.Equal(3, dt.Rows.Count);
                Assert.Equal("24.02.2031 - 02.03.2031", dt.Rows[0]["Hafta"]);
                // This Monday is before the start date, so it holds null rather than zero.
                Assert.Equal(DBNull.Value, dt.Rows[0]["Pazartesi"]);
                Assert.Equal(0.0, dt.Rows[0]["Toplam"]);
                // Monday holds the sale 90+18=108, Tuesday the return -(45+9)=-54, and the week
                // totals 54.
                Assert.Equal(new[] { 108.0, -54, 54 }, Degerler(dt.Rows[1], "Pazartesi", "Salı", "Toplam"));
                // Wednesday of the second week is after the end date, so it also stays null.
                Assert.Equal(DBNull.Value, dt.Rows[1]["Çarşamba"]);
                Assert.Equal("GENEL TOPLAM", dt.Rows[2]["Hafta"]);
                Assert.Equal(54.0, dt.Rows[2]["Toplam"]);

                Assert.Equal(0, Raporla(frm, "dgvRapor", Pazartesi.AddDays(14), Pazartesi.AddDays(20)).Rows.Count);
            }
        }

        [Fact]
        public void GunlukPosVergiToplamlariGivesPosVatPerDepotDayAndRate()
        {
            // Installed as FrmAnaForm.CreateMikroObjects does.
            SqlHelper.SyncConn.CreateParameters(1);
            SqlHelper.SyncConn.AddParameters(0, "@AlterSPQuery", CommonHelper.CariStokKriter(SyncMerkez.Properties.Resources.GunlukPosVergiToplamlari));
            // EXEC of the parameter runs the script as its own batch, so a CREATE or ALTER
            // PROCEDURE inside it can stand first.
            SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");

            using (var frm = new FrmGunlukPosVergiToplamlari())
            {
                ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 902);
                DataTable dt = Raporla(frm, "dgvRapor", Pazartesi, Pazartesi.AddDays(6));

                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("T9 DEPO 902", dt.Rows[0]["DepoAdi"]);
                // The pointer 3 from the POS row shows as VergiNo. A rate of 10 matches 20 VAT on
                // a base of 200, and 200+20 gives 220.
                Assert.Equal(new[] { 3.0, 10, 200, 20, 220 }, Degerler(dt.Rows[0], "VergiNo", "VergiYuzdesi", "Matrah", "VergiTutari", "Toplam"));
                Assert.Equal("GENEL TOPLAM", dt.Rows[1]["DepoAdi"]);
                Assert.Equal(220.0, Convert.ToDouble(dt.Rows[1]["Toplam"]));

                Assert.Equal(0, Raporla(frm, "dgvRapor", Pazartesi.AddDays(14), Pazartesi.AddDays(20)).Rows.Count);
            }
        }

        [Fact]
        public void NakitToplamlariRaporuSumsCashOfZReportsPerBranchAndDay()
        {
            // ExecuteScalar returns the value of the SELECT because the INSERT produces no result
            // set.
            int subeID = Convert.ToInt32(Deger(SqlHelper.SyncConn, "INSERT INTO SUBELER (SubeNo, SubeAdi) VALUES (9901, 'T9 ŞUBE'); SELECT SubeID FROM SUBELER WHERE SubeNo=9901"));
            try
            {
                int kasaID = Convert.ToInt32(Deger(SqlHelper.SyncConn, "INSERT INTO KASALAR (Fk_SubeID, KasaNo) VALUES (@S, 1); SELECT KasaID FROM KASALAR WHERE Fk_SubeID=@S", ("@S", subeID)));
                int dovizID = Convert.ToInt32(Deger(SqlHelper.SyncConn, "INSERT INTO ODEME_TIPLERI (Fk_OdemeGrupID, Aciklama) VALUES (1, 'T9 DÖVİZ'); SELECT OdemeTipID FROM ODEME_TIPLERI WHERE Aciklama='T9 DÖVİZ'"));
                int kartID = Convert.ToInt32(Deger(SqlHelper.SyncConn, "INSERT INTO ODEME_TIPLERI (Fk_OdemeGrupID, Aciklama) VALUES (2, 'T9 KART'); SELECT OdemeTipID FROM ODEME_TIPLERI WHERE Aciklama='T9 KART'"));
                // A Z report with cash, bulk till takings, a foreign-cash and a card entry; an X report that is left out.
                int zID = Convert.ToInt32(Deger(SqlHelper.SyncConn, @"INSERT INTO KASIYER_MUTABAKATLARI (Fk_KasaID, Tarih, RaporZX, LiraGirisToplami, KasadanTopluAlinan, KasadanTopluAlinan2) VALUES (@K, @T, 0, 500, 100, 50);
SELECT MAX(KasiyerMutabakatID) FROM KASIYER_MUTABAKATLARI WHERE Fk_KasaID=@K", ("@K", kasaID), ("@T", Pazartesi)));
                Calistir(SqlHelper.SyncConn, @"INSERT INTO KASIYER_MUTABAKATLARI (Fk_KasaID, Tarih, RaporZX, LiraGirisToplami) VALUES (@K, @T, 1, 999);
INSERT INTO MUTABAKAT_ODEME_GIRISLERI (Fk_KasiyerMutabakatID, Fk_OdemeTipID, Tutar) VALUES (@Z, @D, 70), (@Z, @Kart, 300);",
                    ("@K", kasaID), ("@T", Pazartesi), ("@Z", zID), ("@D", dovizID), ("@Kart", kartID));

                using (var frm = new FrmNakitToplamlariRaporu())
                {
                    ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbSube"), subeID);
                    DataTable dt = Raporla(frm, "dgvNakitToplamlari", Pazartesi, Pazartesi);

                    Assert.Equal(2, dt.Rows.Count);
                    Assert.Equal("T9 ŞUBE", dt.Rows[0]["SubeAdi"]);
                    // Only the Z report counts, so the X report's 999 is left out. 100+50 gives
                    // 150 in bulk takings. The foreign-cash entry adds 70 and the 300 card entry
                    // is left out, so 500+150+70=720.
                    Assert.Equal(new[] { 500.0, 150, 70, 720 }, Degerler(dt.Rows[0], "LiraGirisToplami", "KasadanTopluAlinan", "NakitOdemeGirisleri", "NakitToplami"));
                    Assert.Equal("GENEL TOPLAM", dt.Rows[1]["SubeAdi"]);

                    Assert.Equal(0, Raporla(frm, "dgvNakitToplamlari", Pazartesi.AddDays(1), Pazartesi.AddDays(2)).Rows.Count);
                }
            }
            finally
            {
                // Payment entries go first, then reconciliations, tills, payment types and the
                // branch, so rows are removed before the rows they point to.
                Calistir(SqlHelper.SyncConn, @"DELETE FROM MUTABAKAT_ODEME_GIRISLERI WHERE Fk_KasiyerMutabakatID IN
    (SELECT KM.KasiyerMutabakatID FROM KASIYER_MUTABAKATLARI KM INNER JOIN KASALAR K ON KM.Fk_KasaID=K.KasaID WHERE K.Fk_SubeID=@S);
DELETE FROM KASIYER_MUTABAKATLARI WHERE Fk_KasaID IN (SELECT KasaID FROM KASALAR WHERE Fk_SubeID=@S);
DELETE FROM KASALAR WHERE Fk_SubeID=@S;
DELETE FROM ODEME_TIPLERI WHERE Aciklama IN ('T9 DÖVİZ', 'T9 KART');
DELETE FROM SUBELER WHERE SubeID=@S;", ("@S", subeID));
            }
        }

        [Fact]
        public void DepoPrimTutarlariAppliesTheDepotBonusAboveItsLimit()
        {
            // Installed as FrmAnaForm.CreateMikroObjects does.
            SqlHelper.UzakMikroConn.CreateParameters(1);
            SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", SyncMerkez.Properties.Resources.DinamikDepoPrimleri);
            SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");
            Calistir(SqlHelper.UzakMikroConn, "INSERT INTO DINAMIK_DEPO_PRIMLERI (DepoNo, AltLimit, Yuzde1, Yuzde2) VALUES (901, 50, 10, 5)");
            try
            {
                using (var frm = new FrmDepoPrimTutarlari())
                {
                    CheckedListBox clbDepo = Alan<CheckedListBox>(frm, "clbDepo");
                    for (int i = 0; i < clbDepo.Items.Count; i++)
                        clbDepo.SetItemChecked(i, Convert.ToInt32((clbDepo.Items[i] as ListItem).Value) == 901);
                    Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Pazartesi;
                    Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Pazartesi.AddDays(6);
                    Tikla(frm, "btnRaporla_Click");
                    DataTable dt = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(frm, "gridControl1").DataSource;

                    Assert.Equal(1, dt.Rows.Count);
                    Assert.Equal("T9 DEPO 901", dt.Rows[0]["DepoAdi"]);
                    // The net with VAT of 54 is above the limit of 50. That gives 10% = 5.4, 5% =
                    // 2.7, and 0 for the third bonus, which has no rate.
                    Assert.Equal(new[] { 54.0, 50, 5.4, 2.7, 0 }, Degerler(dt.Rows[0], "KdvliNetTutar", "AltLimit", "Prim1Tutar", "Prim2Tutar", "Prim3Tutar"));

                    // Above the net total the limit is not reached.
                    Calistir(SqlHelper.UzakMikroConn, "UPDATE DINAMIK_DEPO_PRIMLERI SET AltLimit=60 WHERE DepoNo=901");
                    Tikla(frm, "btnRaporla_Click");
                    dt = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(frm, "gridControl1").DataSource;
                    // A limit of 60 is above 54, so no bonus applies.
                    Assert.Equal(0.0, Convert.ToDouble(dt.Rows[0]["Prim1Tutar"]));

                    Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Pazartesi.AddDays(14);
                    Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Pazartesi.AddDays(20);
                    Db.CloseDialogs(() => Tikla(frm, "btnRaporla_Click"));
                    // The empty range replaces the grid's data with an empty table and does not
                    // keep the previous result.
                    Assert.Equal(0, ((DataTable)Alan<DevExpress.XtraGrid.GridControl>(frm, "gridControl1").DataSource).Rows.Count);
                }
            }
            finally
            {
                Calistir(SqlHelper.UzakMikroConn, "DELETE FROM DINAMIK_DEPO_PRIMLERI WHERE DepoNo=901");
            }
        }

        static DataTable Raporla(Form frm, string grid, DateTime baslangic, DateTime bitis)
        {
            Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = baslangic;
            Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = bitis;
            Tikla(frm, "btnRaporla_Click");
            return (DataTable)Alan<DataGridView>(frm, grid).DataSource;
        }

        static T Alan<T>(object nesne, string ad)
        {
            // Only fields declared on the form's own type are found. A wrong name fails with a
            // NullReferenceException.
            return (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(nesne);
        }

        static void Tikla(Form frm, string metod)
        {
            // The handler is called directly with a null sender, so it must not depend on sender.
            frm.GetType().GetMethod(metod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        static double[] Degerler(DataRow row, params string[] kolonlar)
        {
            // Rounding to six decimals lets sums such as 5.4 compare exactly against the expected
            // doubles.
            return Array.ConvertAll(kolonlar, k => Math.Round(Convert.ToDouble(row[k]), 6));
        }

        static SqlCommand Komut(DBManager conn, string sql, (string Ad, object Deger)[] parametreler)
        {
            // The command reuses the DBManager's connection, which must already be open, and skips
            // its parameter list.
            var command = new SqlCommand(sql, (SqlConnection)conn.Connection);
            // AddWithValue infers the SQL type from the value, so the Guid and DateTime values
            // bind as their own types.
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
