using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyncMerkez.Classes;
using SyncMerkez.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// "Mutabakatlar ve Giriş-Çıkışlar" enters a cashier's reconciliation and the branch till's cash in/out for branch
    /// T7 (SubeNo 973, till 1, cashier T7K) on the server's today; the revenue voucher screen and the cash in/out report
    /// then read them. The permissions come from the user's group (1 = every permission, 30 days back).
    /// </summary>
    [Collection("SyncMerkez")]
    public class KasiyerMutabakatlariTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the group in force
        /// before YetkiGrubu(1), and Dispose can put it back for the rest of the collection.
        /// </summary>
        readonly int eskiYetkiGrupId = Ayarlar.YetkiGrupId;
        readonly int subeID;
        /// <summary>
        /// This is the server's date, not the local clock. The form saves against it and Mutabakat
        /// filters KM.Tarih by it, so both must agree.
        /// </summary>
        readonly DateTime bugun = SqlHelper.GetServerToday(true);

        public KasiyerMutabakatlariTests()
        {
            // Clears whatever a run stopped before Dispose left behind, so the inserts for SubeNo
            // 973 and the T7 payment types start from nothing.
            Temizle();
            // Both payment types are named "T7 ..." so that Temizle's LIKE 'T7 %' removes them.
            // Only T7 POS has HasilatDekontunaYaz set.
            Calistir(@"INSERT INTO SUBELER (SubeNo, SubeAdi, DepoSiraNo) VALUES (973, 'T7 MUTABAKAT ŞUBE', 973);
                       INSERT INTO KASALAR (Fk_SubeID, KasaNo, KasaModeli) SELECT SubeID, 1, 0 FROM SUBELER WHERE SubeNo=973;
                       INSERT INTO ODEME_TIPLERI (Fk_OdemeGrupID, Aciklama, Cinsi, ToplamdaGoster, HasilatDekontunaYaz, KasaHesapCinsi, KasaHesapKodu)
                       VALUES (2, 'T7 POS', 0, 1, 1, 2, 'T7B'), (3, 'T7 FATURA', 1, 1, 0, 0, '')");
            // The cashier lives in the UzakMikroConn database, so it is inserted and deleted
            // there, not through SyncConn.
            Calistir("INSERT INTO CARI_PERSONEL_TANIMLARI (cari_per_kod, cari_per_adi, cari_per_soyadi, cari_per_kasiyerkodu) VALUES ('T7P', 'Test', 'Kasiyer', 'T7K')",
                SqlHelper.UzakMikroConn);
            // Read back after the insert because the database assigns SubeID.
            subeID = Convert.ToInt32(Deger("SELECT SubeID FROM SUBELER WHERE SubeNo=973"));
            YetkiGrubu(1);
        }

        public void Dispose()
        {
            Temizle();
            YetkiGrubu(eskiYetkiGrupId);
        }

        static void Temizle()
        {
            // Rows go child first: payment lines, reconciliations, cash in/out, tills, branch,
            // then permissions before their group. This way no row is left pointing at a deleted
            // one.
            Calistir(@"DELETE FROM MUTABAKAT_ODEME_GIRISLERI WHERE Fk_KasiyerMutabakatID IN
                           (SELECT KM.KasiyerMutabakatID FROM KASIYER_MUTABAKATLARI KM INNER JOIN KASALAR K ON KM.Fk_KasaID=K.KasaID
                            INNER JOIN SUBELER S ON K.Fk_SubeID=S.SubeID WHERE S.SubeNo=973);
                       DELETE FROM KASIYER_MUTABAKATLARI WHERE Fk_KasaID IN (SELECT K.KasaID FROM KASALAR K INNER JOIN SUBELER S ON K.Fk_SubeID=S.SubeID WHERE S.SubeNo=973);
                       DELETE FROM KASA_GIRIS_CIKISLAR WHERE Fk_SubeID IN (SELECT SubeID FROM SUBELER WHERE SubeNo=973);
                       DELETE FROM KASALAR WHERE Fk_SubeID IN (SELECT SubeID FROM SUBELER WHERE SubeNo=973);
                       DELETE FROM SUBELER WHERE SubeNo=973;
                       DELETE FROM ODEME_TIPLERI WHERE Aciklama LIKE 'T7 %';
                       DELETE FROM KULLANICI_YETKILERI WHERE Fk_YetkiGrupID IN (SELECT YetkiGrupID FROM KULLANICI_YETKI_GRUPLARI WHERE Aciklama='T7 KISITLI');
                       DELETE FROM KULLANICI_YETKI_GRUPLARI WHERE Aciklama='T7 KISITLI'");
            Calistir("DELETE FROM CARI_PERSONEL_TANIMLARI WHERE cari_per_kod='T7P'", SqlHelper.UzakMikroConn);
        }

        [Fact]
        public void ReconciliationIsSavedChangedAndDeletedAndTheRevenueVoucherScreenReadsIt()
        {
            using (FrmKasiyerMutabakatlari frm = Ac())
            {
                MutabakatDoldur(frm, "1000", "600");
                DataGridView odemeler = Alan<DataGridView>(frm, "dgvOdemeGirisleri");
                odemeler["clmTutar", SatirNo(odemeler, "clmOdemeTipi", "T7 POS")].Value = 250.0;
                odemeler["clmTutar", SatirNo(odemeler, "clmOdemeTipi", "T7 FATURA")].Value = 50.0;
                Cagir(frm, "btnKaydet_Click");
                // Handed over 600 + 100 + 250, sold 1000 + 50 invoiced: 100 short.
                Assert.Equal("T7K|0|1000|40|-100|2", Mutabakat());

                // Clicking the row loads the saved reconciliation back into the editors, as the
                // POS amount read back shows.
                SatiraTikla(frm, "dgvMutabakatlar", "clmKasiyerKodu", "T7K");
                Assert.Equal(250.0, Convert.ToDouble(odemeler["clmTutar", SatirNo(odemeler, "clmOdemeTipi", "T7 POS")].Value));
                // 700 + 100 + 250 = 1050 against 1000 + 50, so the result turns 0 and the two
                // payment lines stay two.
                Alan<TextBox>(frm, "txtLiraGirisToplami").Text = "700";
                Cagir(frm, "btnKaydet_Click");
                Assert.Equal("T7K|0|1000|40|0|2", Mutabakat());

                using (FrmMutabakatHasilatDagilimDekontu dekont = new FrmMutabakatHasilatDagilimDekontu())
                {
                    Sec(Alan<ComboBox>(dekont, "cmbSube"), subeID);
                    Cagir(dekont, "GonderilmeyenOdemeleriListele");
                    // Branch 973 holds this reconciliation alone, so its unsent payments are the
                    // first row. 800 is the 700 counted plus the 100 taken from the till, and 250
                    // is the T7 POS line.
                    DataRow satir = ((DataTable)Alan<DataGridView>(dekont, "dgvAktarilmayanOdemeler").DataSource).Rows[0];
                    Assert.Equal(800.0, Convert.ToDouble(satir["NakitToplami"]));
                    Assert.Equal(250.0, Convert.ToDouble(satir["KrediKartiToplami"]));
                }

                // Clicked again so the row is selected when btnSil runs.
                SatiraTikla(frm, "dgvMutabakatlar", "clmKasiyerKodu", "T7K");
                Cagir(frm, "btnSil_Click");
                Assert.Equal("", Mutabakat());
                // Deleting the reconciliation takes its payment lines with it.
                Assert.Equal(0, Convert.ToInt32(Deger("SELECT COUNT(1) FROM MUTABAKAT_ODEME_GIRISLERI MOG INNER JOIN ODEME_TIPLERI OT ON MOG.Fk_OdemeTipID=OT.OdemeTipID WHERE OT.Aciklama LIKE 'T7 %'")));
            }
        }

        [Fact]
        public void TillCashInAndOutIsReadByTheCashInOutReport()
        {
            using (FrmKasiyerMutabakatlari frm = Ac())
            {
                // Page 1 of tcIslemler holds the cash in/out editors.
                Alan<TabControl>(frm, "tcIslemler").SelectedIndex = 1;
                // A save with no amount is refused with a dialog, which CloseDialogs dismisses.
                // The two-row count below shows it added nothing.
                Db.CloseDialogs(() => Cagir(frm, "btnGirisCikisKaydet_Click"));
                Alan<TextBox>(frm, "txtTutar").Text = "500";
                Alan<TextBox>(frm, "txtAciklama").Text = "T7 avans";
                Cagir(frm, "btnGirisCikisKaydet_Click");
                // Item 1 of cmbIslemTipi records the 200 as an outgoing amount, which the report
                // reads as CikisTutari.
                Alan<ComboBox>(frm, "cmbIslemTipi").SelectedIndex = 1;
                Alan<TextBox>(frm, "txtTutar").Text = "200";
                Cagir(frm, "btnGirisCikisKaydet_Click");
                Assert.Equal(2, Alan<DataGridView>(frm, "dgvGirisCikislar").RowCount);
            }

            using (FrmKasaGirisCikisRaporu rapor = new FrmKasaGirisCikisRaporu())
            {
                Sec(Alan<ComboBox>(rapor, "cmbSube"), subeID);
                Cagir(rapor, "btnRaporla_Click");
                DataTable dt = (DataTable)Alan<DataGridView>(rapor, "dgvKasaGirisCikislar").DataSource;
                Assert.Single(dt.Rows);
                // KalanTutar 300 = 500 in - 200 out, all on the one row of branch 973.
                Assert.Equal(new[] { 500.0, 200.0, 300.0 }, new[] { "GirisTutari", "CikisTutari", "KalanTutar" }.Select(k => Convert.ToDouble(dt.Rows[0][k])).ToArray());
            }
        }

        [Fact]
        public void AGroupThatMayOnlyAddTodaysZReportsGetsNoMore()
        {
            // Only "Kasiyer Mutabakatı Ekleme" (6); 0 days back, no X reports, no result, no change or delete.
            Calistir(@"INSERT INTO KULLANICI_YETKI_GRUPLARI (Aciklama) VALUES ('T7 KISITLI');
                       INSERT INTO KULLANICI_YETKILERI (Fk_YetkiGrupID, Fk_YetkiTanimID, Yetkili)
                       SELECT YetkiGrupID, 6, 1 FROM KULLANICI_YETKI_GRUPLARI WHERE Aciklama='T7 KISITLI'");
            // Switches to the restricted group; Dispose restores the one held before.
            YetkiGrubu(Convert.ToInt32(Deger("SELECT YetkiGrupID FROM KULLANICI_YETKI_GRUPLARI WHERE Aciklama='T7 KISITLI'")));

            using (FrmKasiyerMutabakatlari frm = Ac())
            {
                // Only one item appears because there is no X report option without that
                // permission.
                Assert.Equal(1, Alan<ComboBox>(frm, "cmbRaporZX").Items.Count);
                Assert.False(Alan<Label>(frm, "lblNetSonuc").Visible);

                // Yesterday is outside 0 days back, so the save is refused and its message closed.
                Alan<DateTimePicker>(frm, "dtpTarih").Value = bugun.AddDays(-1);
                MutabakatDoldur(frm, "1000", "900");
                Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));
                Assert.Equal("", Mutabakat());

                Alan<DateTimePicker>(frm, "dtpTarih").Value = bugun;
                // An empty Z report is refused as well.
                MutabakatDoldur(frm, "", "900");
                Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));
                Assert.Equal("", Mutabakat());

                MutabakatDoldur(frm, "1000", "900");
                Cagir(frm, "btnKaydet_Click");
                // 900 + 100 = 1000 balances the Z report. No payment amounts were set, so there
                // are no lines.
                Assert.Equal("T7K|0|1000|40|0|0", Mutabakat());

                SatiraTikla(frm, "dgvMutabakatlar", "clmKasiyerKodu", "T7K");
                // Without change and delete permissions, the saved row can only be viewed.
                Assert.False(Alan<Button>(frm, "btnKaydet").Enabled);
                Assert.False(Alan<Button>(frm, "btnSil").Visible);
            }
        }

        FrmKasiyerMutabakatlari Ac()
        {
            FrmKasiyerMutabakatlari frm = new FrmKasiyerMutabakatlari();
            // Show raises Load and DoEvents lets queued messages run, so the combos are filled
            // before the branch is picked.
            frm.Show();
            Application.DoEvents();
            Sec(Alan<ComboBox>(frm, "cmbSube"), subeID);
            return frm;
        }

        /// <summary>Till 1, cashier T7K, 40 customers and 100 taken from the till besides the counted lira.</summary>
        static void MutabakatDoldur(Form frm, string zRaporu, string liraGiris)
        {
            Sec(Alan<ComboBox>(frm, "cmbKasiyer"), "T7K");
            Alan<TextBox>(frm, "txtZRaporu").Text = zRaporu;
            Alan<TextBox>(frm, "txtMusteriSayisi").Text = "40";
            Alan<TextBox>(frm, "txtLiraGirisToplami").Text = liraGiris;
            Alan<TextBox>(frm, "txtKasadanTopluAlinan").Text = "100";
        }

        /// <summary>The branch's reconciliation of today as "cashier|ZX|Z|customers|result|payment lines", "" when none.</summary>
        string Mutabakat()
        {
            // The parameter count is declared first, then slots 0 and 1 are filled in order.
            SqlHelper.SyncConn.CreateParameters(2);
            SqlHelper.SyncConn.AddParameters(0, "@SubeID", subeID);
            SqlHelper.SyncConn.AddParameters(1, "@Tarih", bugun);
            DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text,
                @"SELECT KM.KasiyerKodu, KM.RaporZX, KM.ZRaporu, KM.MusteriSayisi, KM.NetSonuc,
                         (SELECT COUNT(1) FROM MUTABAKAT_ODEME_GIRISLERI MOG WHERE MOG.Fk_KasiyerMutabakatID=KM.KasiyerMutabakatID) Satirlar
                  FROM KASIYER_MUTABAKATLARI KM INNER JOIN KASALAR K ON KM.Fk_KasaID=K.KasaID
                  WHERE K.Fk_SubeID=@SubeID AND KM.Tarih=@Tarih").Tables[0];
            // InvariantCulture keeps -100 and any fraction independent of the machine's culture.
            // Only the first row is rendered.
            return dt.Rows.Count == 0 ? "" : string.Join("|", dt.Rows[0].ItemArray.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
        }

        static void YetkiGrubu(int yetkiGrupId)
        {
            // Sets the group globally and reloads the permissions. The assert stops a test from
            // running on the previous group's rights.
            Ayarlar.YetkiGrupId = yetkiGrupId;
            Assert.True(KullaniciYetkileri.YetkileriGetir());
        }

        /// <summary>Selects the item at once, without the empty selection ListItem.ChangeSelectedValue passes through.</summary>
        static void Sec(ComboBox cmb, object deger)
        {
            // FindIndex gives -1 when the value is absent, which clears the selection. Values
            // compare by ToString, so an int 973 matches its ListItem.
            cmb.SelectedIndex = cmb.Items.Cast<ListItem>().ToList().FindIndex(i => i.Value.ToString() == deger.ToString());
        }

        static int SatirNo(DataGridView dgv, string kolon, object deger)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Compares by ToString so numeric and string cells match; throws when no row holds
                // the value.
                if (row.Cells[kolon].Value.ToString() == deger.ToString()) return row.Index;
            }
            throw new InvalidOperationException(deger + " listede yok");
        }

        static void SatiraTikla(Form frm, string grid, string kolon, object deger)
        {
            DataGridView dgv = Alan<DataGridView>(frm, grid);
            // The MouseDown handler gets the middle of the row as the click point.
            Rectangle r = dgv.GetRowDisplayRectangle(SatirNo(dgv, kolon, deger), false);
            Cagir(frm, grid + "_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
        }

        static void Cagir(Form frm, string metot, EventArgs e = null)
        {
            // Handlers get a null sender, and a missing EventArgs becomes EventArgs.Empty.
            frm.GetType().GetMethod(metot, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, e ?? EventArgs.Empty });
        }

        static T Alan<T>(object nesne, string ad)
        {
            // Looks only at fields declared on the form's own type, where its controls are.
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(nesne);
        }

        static void Calistir(string sql, DBManager baglanti = null)
        {
            // Defaults to SyncConn; the cashier table goes through UzakMikroConn.
            baglanti = baglanti ?? SqlHelper.SyncConn;
            // Zero parameters are declared, as these statements carry none.
            baglanti.CreateParameters(0);
            baglanti.ExecuteNonQuery(CommandType.Text, sql);
        }

        static object Deger(string sql)
        {
            SqlHelper.SyncConn.CreateParameters(0);
            return SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, sql);
        }
    }
}
