using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyncMerkez.Classes;
using SyncMerkez.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// "Kasiyer Mutabakatları" reports and the revenue voucher transfer on branch T14 (SubeNo 914, depot 914, till 1, cash
    /// account T14KASA) and its neighbour T14B (SubeNo 915), with the bank payment type "T14 POS" (account T14B).
    /// </summary>
    [Collection("SyncMerkez")]
    public class MutabakatTests : IDisposable
    {
        readonly int subeID;
        readonly int kasaID;
        readonly int posTipID;
        readonly string nakitKodu;
        readonly DateTime bugun = SqlHelper.GetServerToday(true);

        public MutabakatTests()
        {
            // Clears rows an interrupted run may have left, so the single-row lookups below find
            // only this run's branch, till and payment type.
            Temizle();
            Sync(@"INSERT INTO SUBELER (SubeNo, SubeAdi, DepoSiraNo, KasaKodu) VALUES (914, 'T14 ŞUBE', 914, 'T14KASA'), (915, 'T14B ŞUBE', 915, '');
                   INSERT INTO KASALAR (Fk_SubeID, KasaNo, KasaModeli) SELECT SubeID, 1, 0 FROM SUBELER WHERE SubeNo=914;
                   INSERT INTO ODEME_TIPLERI (Fk_OdemeGrupID, Aciklama, Cinsi, ToplamdaGoster, HasilatDekontunaYaz, KasaHesapCinsi, KasaHesapKodu)
                   VALUES (2, 'T14 POS', 0, 1, 1, 2, 'T14B')");
            subeID = Convert.ToInt32(Deger("SELECT SubeID FROM SUBELER WHERE SubeNo=914"));
            kasaID = Convert.ToInt32(Deger("SELECT KasaID FROM KASALAR WHERE Fk_SubeID=" + subeID));
            posTipID = Convert.ToInt32(Deger("SELECT OdemeTipID FROM ODEME_TIPLERI WHERE Aciklama='T14 POS'"));
            // Test 1 points the cash payment type at T14N, so its original account is kept here
            // for Dispose to restore.
            nakitKodu = Deger("SELECT KasaHesapKodu FROM ODEME_TIPLERI WHERE OdemeTipID=0").ToString();
        }

        public void Dispose()
        {
            Temizle();
            // Restores the cash payment type's account that test 1 changes, even when that test
            // fails.
            Sync("UPDATE ODEME_TIPLERI SET KasaHesapKodu=@P0 WHERE OdemeTipID=0", nakitKodu);
        }

        static void Temizle()
        {
            // Dependent rows go first: payment entries, then reconciliations, cash movements and
            // tills, and the branches last. The LIKE pattern catches both 'T14 POS' and 'T14
            // FATURA'.
            Sync(@"DELETE FROM MUTABAKAT_ODEME_GIRISLERI WHERE Fk_OdemeTipID IN (SELECT OdemeTipID FROM ODEME_TIPLERI WHERE Aciklama LIKE 'T14 %');
                   DELETE FROM KASIYER_MUTABAKATLARI WHERE Fk_KasaID IN (SELECT K.KasaID FROM KASALAR K INNER JOIN SUBELER S ON K.Fk_SubeID=S.SubeID WHERE S.SubeNo=914);
                   DELETE FROM KASA_GIRIS_CIKISLAR WHERE Fk_SubeID IN (SELECT SubeID FROM SUBELER WHERE SubeNo IN (914, 915));
                   DELETE FROM KASALAR WHERE Fk_SubeID IN (SELECT SubeID FROM SUBELER WHERE SubeNo=914);
                   DELETE FROM SUBELER WHERE SubeNo IN (914, 915);
                   DELETE FROM ODEME_TIPLERI WHERE Aciklama LIKE 'T14 %'");
            SqlHelper.UzakMikroConn.CreateParameters(0);
            // The transfer writes depot 914's voucher under series H914, which is the series
            // Dekont reads back.
            SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "DELETE FROM CARI_HESAP_HAREKETLERI WHERE cha_evrakno_seri='H914'; DELETE FROM CARI_PERSONEL_TANIMLARI WHERE cari_per_kod='T14P'");
        }

        /// <summary>A Z report of today on till 1 with the lira counted, 100 taken from the till and a bank payment.</summary>
        void Mutabakat(double zRaporu, double liraGiris, double pos, DateTime? tarih = null)
        {
            // MAX(KasiyerMutabakatID) ties the payment to the reconciliation just inserted on this
            // till. The amount taken from the till is fixed at 100 and the customer count at 40.
            Sync(@"INSERT INTO KASIYER_MUTABAKATLARI (Fk_KasaID, Tarih, KasiyerKodu, RaporZX, ZRaporu, MusteriSayisi, LiraGirisToplami, KasadanTopluAlinan)
                   VALUES (@P0, @P1, 'T14K', 0, @P2, 40, @P3, 100);
                   INSERT INTO MUTABAKAT_ODEME_GIRISLERI (Fk_KasiyerMutabakatID, Fk_OdemeTipID, Tutar)
                   SELECT MAX(KasiyerMutabakatID), @P4, @P5 FROM KASIYER_MUTABAKATLARI WHERE Fk_KasaID=@P0", kasaID, tarih ?? bugun, zRaporu, liraGiris, posTipID, pos);
        }

        [Fact]
        public void HasilatDekontuPostsTheDaysPaymentsToMikroAndFlagsTheReconciliations()
        {
            Sync("UPDATE ODEME_TIPLERI SET KasaHesapKodu='T14N' WHERE OdemeTipID=0");
            Mutabakat(1000, 700, 250);

            using (FrmMutabakatHasilatDagilimDekontu frm = new FrmMutabakatHasilatDagilimDekontu())
            {
                frm.Show();
                Application.DoEvents();
                Sec(Alan<ComboBox>(frm, "cmbSube"), subeID);
                Db.CloseDialogs(() => Cagir(frm, "btnAktar_Click"));
                // Cash is 700 counted + 100 taken = 800 on T14N. The bank payment goes to its own
                // account T14B. The tip 1 line books 800 + 250 = 1050 to the branch's cash
                // account. Only the tip 0 lines carry the date as document number.
                Assert.Equal(new[] { "0|4|T14N|800|" + bugun.ToString("yyyyMMdd"), "0|2|T14B|250|" + bugun.ToString("yyyyMMdd"), "1|4|T14KASA|1050|" }, Dekont());
                Assert.Equal(0, ((DataTable)Alan<DataGridView>(frm, "dgvAktarilmayanOdemeler").DataSource).Rows.Count);
                // A MIN of 1 means every reconciliation of the till is flagged as written.
                Assert.Equal(1, Convert.ToInt32(Deger($"SELECT MIN(CAST(HasilatDekontunaYazildi AS int)) FROM KASIYER_MUTABAKATLARI WHERE Fk_KasaID={kasaID}")));

                // A later reconciliation of the day adds to the same voucher's lines.
                Mutabakat(100, 0, 100);
                Db.CloseDialogs(() => Cagir(frm, "btnAktar_Click"));
                // 900 = 800 + 100 taken, 350 = 250 + 100, 1250 = 900 + 350.
                Assert.Equal(new[] { "0|4|T14N|900|" + bugun.ToString("yyyyMMdd"), "0|2|T14B|350|" + bugun.ToString("yyyyMMdd"), "1|4|T14KASA|1250|" }, Dekont());
            }
        }

        /// <summary>The depot's voucher of today as "tip|account kind|code|amount|document no" lines.</summary>
        string[] Dekont()
        {
            SqlHelper.UzakMikroConn.CreateParameters(1);
            // The voucher's sequence number is the date as a yyyyMMdd integer.
            SqlHelper.UzakMikroConn.AddParameters(0, "@Sira", int.Parse(bugun.ToString("yyyyMMdd")));
            return SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text,
                    @"SELECT cha_tip, cha_cari_cins, cha_kod, cha_meblag, cha_belge_no FROM CARI_HESAP_HAREKETLERI
                      WHERE cha_evrak_tip=33 AND cha_evrakno_seri='H914' AND cha_evrakno_sira=@Sira ORDER BY cha_satir_no").Tables[0]
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Yazi))).ToArray();
        }

        [Fact]
        public void KasaGirisCikisRaporuCarriesEachBranchsBalanceOverTheDays()
        {
            // IslemTipi 0 adds to the balance and 1 takes from it. The entry from five days back
            // lies before the range, so it shows only as the carried 50.
            Sync(@"INSERT INTO KASA_GIRIS_CIKISLAR (Fk_SubeID, IslemTipi, Tarih, Tutar)
                   SELECT SubeID, 0, @P0, 50 FROM SUBELER WHERE SubeNo=914 UNION ALL
                   SELECT SubeID, 0, @P1, 500 FROM SUBELER WHERE SubeNo=914 UNION ALL
                   SELECT SubeID, 1, @P2, 200 FROM SUBELER WHERE SubeNo=914 UNION ALL
                   SELECT SubeID, 0, @P3, 100 FROM SUBELER WHERE SubeNo=914 UNION ALL
                   SELECT SubeID, 1, @P3, 30 FROM SUBELER WHERE SubeNo=915",
                bugun.AddDays(-5), bugun.AddDays(-2).AddHours(9), bugun.AddDays(-2).AddHours(18), bugun.AddDays(-1).AddHours(12));

            using (FrmKasaGirisCikisRaporu frm = new FrmKasaGirisCikisRaporu())
            {
                frm.Show();
                // Value -1 lists every branch, so both T14 branches appear.
                Sec(Alan<ComboBox>(frm, "cmbSube"), -1);
                Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = bugun.AddDays(-2);
                // The end date is midnight, yet the 12:00 entry of that day is counted, so the
                // report covers the whole end day.
                Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = bugun.AddDays(-1);
                Cagir(frm, "btnRaporla_Click");
                // Other branches' rows may be present. Sorting makes the check independent of row
                // order.
                string[] satirlar = ((DataTable)Alan<DataGridView>(frm, "dgvKasaGirisCikislar").DataSource).Rows.Cast<DataRow>()
                    .Where(r => r["SubeAdi"].ToString().StartsWith("T14"))
                    .Select(r => string.Join("|", Convert.ToDateTime(r["Tarih"]).ToString("dd"), r["SubeAdi"], Yazi(r["DevredenTutar"]), Yazi(r["GirisTutari"]), Yazi(r["CikisTutari"]), Yazi(r["KalanTutar"])))
                    .OrderBy(s => s).ToArray();
                string d2 = bugun.AddDays(-2).ToString("dd"), d1 = bugun.AddDays(-1).ToString("dd");
                // Day -2: 50 + 500 - 200 = 350. Day -1: 350 + 100 = 450. T14B only pays out, so it
                // ends at -30.
                Assert.Equal(new[] { $"{d2}|T14 ŞUBE|50|500|200|350", $"{d1}|T14 ŞUBE|350|100|0|450", $"{d1}|T14B ŞUBE|0|0|30|-30" }.OrderBy(s => s), satirlar);
            }
        }

        [Fact]
        public void AylikMutabakatRaporuSpreadsTheBranchsPaymentsOverTheDaysOfTheMonth()
        {
            Mutabakat(1000, 700, 250);

            using (FrmAylikMutabakatRaporu frm = new FrmAylikMutabakatRaporu())
            {
                frm.Show();
                Sec(Alan<ComboBox>(frm, "cmbSube"), subeID);
                Cagir(frm, "btnRaporla_Click");
                DataGridView dgv = Alan<DataGridView>(frm, "dgvOdemeToplamlari");
                // Column 0 holds the row name, so day n of the month sits in column n.
                Func<string, string> gun = satir => Yazi(dgv[bugun.Day, dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == satir).Index].Value);
                Func<string, string> ay = satir => Yazi(dgv["clmGenelToplam", dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == satir).Index].Value);
                // Sales 1000 (Z report), cash 700 + 100 from the till, card 250, 40 customers.
                Assert.Equal(new[] { "250", "250", "800", "1000", "1000", "40", "25", "80", "25" },
                    new[] { "T14 POS", "BANKALAR TOPLAM", "KASALARDAN GELEN NAKİT", "TOPLAM Z RAPORLARI", "TOPLAM SATIŞ MİKTARI", "TOPLAM MÜŞTERİ SAYISI",
                            "ORTALAMA SATIŞ TUTARI", "NAKİT YÜZDE", "KREDİ YÜZDE" }.Select(gun).ToArray());
                // With one reconciliation the month total equals the day's.
                Assert.Equal("1000", ay("TOPLAM SATIŞ MİKTARI"));

                // Another day of the month with sales of 200, half of it cash: the month's average
                // is weighted by customers and its percentages by sales.
                Mutabakat(200, 0, 50, bugun.Day > 1 ? bugun.AddDays(-1) : bugun.AddDays(1));
                Cagir(frm, "btnRaporla_Click");
                // The second reconciliation is dated yesterday, or tomorrow on the 1st, so it
                // stays in this month. Sales are 1000 + 200 = 1200. The average is 1200 / 80
                // customers = 15. Cash is (800 + 100) / 1200 = 75%.
                Assert.Equal(new[] { "1200", "15", "75" }, new[] { "TOPLAM SATIŞ MİKTARI", "ORTALAMA SATIŞ TUTARI", "NAKİT YÜZDE" }.Select(ay).ToArray());
            }
        }

        [Fact]
        public void KasiyerAciklariRaporuSumsShortagesPerCashierAboveTheDailyLimit()
        {
            // T14A (personnel card Ayşe Kaya) is 50 and 30 short today, T14B (no card) 20 over.
            Sync(@"INSERT INTO KASIYER_MUTABAKATLARI (Fk_KasaID, Tarih, KasiyerKodu, RaporZX, NetSonuc)
                   VALUES (@P0, @P1, 'T14A', 0, -50), (@P0, @P1, 'T14A', 0, -30), (@P0, @P1, 'T14B', 0, 20), (@P0, @P1, 'T14B', 1, -500)", kasaID, bugun);
            Mikro("INSERT INTO CARI_PERSONEL_TANIMLARI (cari_per_kod, cari_per_adi, cari_per_soyadi, cari_per_kasiyerkodu) VALUES ('T14P', 'Ayşe', 'Kaya', 'T14A')");

            using (FrmAnaForm ana = new FrmAnaForm())
            using (FrmKasiyerAciklariRaporu frm = new FrmKasiyerAciklariRaporu(ana))
            {
                frm.Show();
                Sec(Alan<ComboBox>(frm, "cmbSube"), subeID);
                // A cashier with a personnel card is listed by the card's name, one without it by
                // the code.
                Assert.Equal(new[] { "Tüm Kasiyerler=", "Ayşe Kaya=T14A", "T14B=T14B" }, Alan<ComboBox>(frm, "cmbKasiyer").Items.Cast<ListItem>().Select(i => i.Text + "=" + i.Value));
                Alan<CheckBox>(frm, "chbKasiyerDetayiGosterilsin").Checked = true;
                Func<decimal, string[]> raporla = altLimit =>
                {
                    Alan<NumericUpDown>(frm, "nudAltLimit").Value = altLimit;
                    Cagir(frm, "btnRaporla_Click");
                    return ((DataTable)Alan<DataGridView>(frm, "dgvKasiyerAciklari").DataSource).Rows.Cast<DataRow>()
                        .Select(r => string.Join("|", r.ItemArray.Select(Yazi))).OrderBy(x => x).ToArray();
                };
                // Columns are shortage, overage and net: 50 + 30 = 80 short for T14A. A cashier
                // without a card shows as TANIMSIZ.
                Assert.Equal(new[] { "Ayşe Kaya|80|0|-80", "TANIMSIZ|0|20|20" }, raporla(0));
                // With the limit at 60, only the 80 shortage stays.
                Assert.Equal(new[] { "Ayşe Kaya|80|0|-80" }, raporla(60));
            }
        }

        [Fact]
        public void GenelSatisToplamlariGivesEachBranchsZReportAndInvoicesPerDay()
        {
            Sync("INSERT INTO ODEME_TIPLERI (Fk_OdemeGrupID, Aciklama, Cinsi) VALUES (3, 'T14 FATURA', 1)");
            Mutabakat(1000, 700, 250);
            Sync(@"INSERT INTO MUTABAKAT_ODEME_GIRISLERI (Fk_KasiyerMutabakatID, Fk_OdemeTipID, Tutar)
                   SELECT MAX(KasiyerMutabakatID), (SELECT OdemeTipID FROM ODEME_TIPLERI WHERE Aciklama='T14 FATURA'), 50 FROM KASIYER_MUTABAKATLARI WHERE Fk_KasaID=@P0", kasaID);

            using (FrmAnaForm ana = new FrmAnaForm())
            using (FrmGenelSatisToplamlari frm = new FrmGenelSatisToplamlari(ana))
            {
                frm.Show();
                Cagir(frm, "btnRaporla_Click");
                DataGridView dgv = Alan<DataGridView>(frm, "dgvSatisToplamlari");
                // Column 0 is the branch, 1 the month total, day n is column n + 1, and the
                // average follows the last day.
                DataGridViewRow satir = dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == "T14 ŞUBE");
                // Sales 1000 + 50 invoiced on today only: that is also the month and the average of the days with sales.
                Assert.Equal("1050|1050|1050", string.Join("|", Yazi(satir.Cells[bugun.Day + 1].Value), Yazi(satir.Cells[1].Value),
                    Yazi(satir.Cells[DateTime.DaysInMonth(bugun.Year, bugun.Month) + 2].Value)));
            }
        }

        /// <summary>
        /// Invariant culture keeps '.' as the decimal mark, whatever the machine's culture.
        /// </summary>
        static string Yazi(object deger) => Convert.ToString(deger, System.Globalization.CultureInfo.InvariantCulture);

        static void Sec(ComboBox cmb, object deger)
        {
            // An unmatched value gives index -1, which leaves the combo with nothing selected
            // instead of failing.
            cmb.SelectedIndex = cmb.Items.Cast<ListItem>().ToList().FindIndex(i => i.Value.ToString() == deger.ToString());
        }

        static void Cagir(Form frm, string metot)
        {
            // Handlers are private and get a null sender. A misspelt name makes GetMethod return
            // null and the call fail with a NullReferenceException.
            frm.GetType().GetMethod(metot, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        static T Alan<T>(object nesne, string ad)
        {
            // Reads the form's private designer field by its name.
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(nesne);
        }

        /// <summary>The values go in as @P0, @P1, ...</summary>
        static void Sync(string sql, params object[] degerler)
        {
            // The parameter list is rebuilt on every call, so values from an earlier command do
            // not carry over.
            SqlHelper.SyncConn.CreateParameters(degerler.Length);
            for (int i = 0; i < degerler.Length; i++) SqlHelper.SyncConn.AddParameters(i, "@P" + i, degerler[i]);
            SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sql);
        }

        static void Mikro(string sql)
        {
            SqlHelper.UzakMikroConn.CreateParameters(0);
            SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, sql);
        }

        static object Deger(string sql)
        {
            SqlHelper.SyncConn.CreateParameters(0);
            return SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, sql);
        }
    }
}
