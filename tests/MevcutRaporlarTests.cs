using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyncMerkez;
using SyncMerkez.Classes;
using SyncMerkez.Forms;
using SyncMerkez.Properties;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The ribbon's existing report screens, opened as MDI children the way the ribbon opens them, run through their own
    /// buttons on stocks T14-STK1/T14-STK2 in depot 1401 (company 01) in March 2024: STK1 has 2 before the month, 10 bought
    /// from T14-FRM (invoice T14-1) and 5 from T14-FRM2, 3 sold and 1 returned at the tills, 1 wasted and 9 counted.
    /// </summary>
    [Collection("SyncMerkez")]
    public class MevcutRaporlarTests : IDisposable
    {
        static readonly DateTime Devir = new DateTime(2024, 2, 1);
        static readonly DateTime Alis = new DateTime(2024, 3, 1);
        static readonly DateTime Alis2 = new DateTime(2024, 3, 2);
        static readonly DateTime Satis = new DateTime(2024, 3, 10);
        static readonly DateTime Iade = new DateTime(2024, 3, 11);
        static readonly DateTime Fire = new DateTime(2024, 3, 12);
        static readonly DateTime Sayim = new DateTime(2024, 3, 15);
        static Form anaForm;
        static bool kuruldu;

        public MevcutRaporlarTests()
        {
            if (!kuruldu)
            {
                FonksiyonlariKur();
                anaForm = new Form { IsMdiContainer = true };
                anaForm.Show();
                kuruldu = true;
            }
            Temizle();
            // The till sale of 10.03 is one document for STK1 (45 less 5 discount, 4 VAT) and STK2 (20, 2.5 VAT); the
            // return of 11.03 comes back into 1401 only on its entry side.
            Calistir(@"
INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (1401, 'T14 DEPO 1401');
INSERT INTO STOK_REYONLARI (ryn_kod, ryn_ismi) VALUES ('T14R', 'T14 REYON');
INSERT INTO STOK_ANA_GRUPLARI (san_kod, san_isim) VALUES ('T14A', 'T14 ANA');
INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('T14-FRM', 'T14 FIRMA'), ('T14-FRM2', 'T14 FIRMA 2');
INSERT INTO STOKLAR (sto_kod, sto_isim, sto_reyon_kodu, sto_anagrup_kod, sto_birim2_katsayi) VALUES ('T14-STK1', 'T14 STOK 1', 'T14R', 'T14A', -5), ('T14-STK2', 'T14 STOK 2', 'T14R', 'T14A', 0);
INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu) VALUES ('T14-BAR1', 'T14-STK1');
INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod, sfiyat_listesirano, sfiyat_deposirano, sfiyat_fiyati) VALUES ('T14-STK1', 1, 0, 18), ('T14-STK1', 12, 0, 55);
INSERT INTO STOK_FIYAT_DEGISIKLIKLERI (fid_stok_kod, fid_tarih, fid_evrak_tarih, fid_yenifiy_tutar) VALUES ('T14-STK1', '20240115', '20240115', 15), ('T14-STK1', '20240305', '20240305', 18);
INSERT INTO SAYIM_SONUCLARI (sym_tarihi, sym_depono, sym_Stokkodu, sym_miktar1) VALUES (@Sayim, 1401, 'T14-STK1', 9);
INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_evrak_tip, cha_tip, cha_cinsi, cha_evrakno_seri, cha_evrakno_sira, cha_tarihi, cha_belge_tarih, cha_kod, cha_meblag, cha_aratoplam, cha_vergi1, cha_ft_iskonto1)
VALUES (@Fatura, 0, 1, 6, 'T14', 1, @Alis, @Alis, 'T14-FRM', 110, 100, 10, 0),
       (@Pos, 63, 0, 0, 'T14P', 1, @Satis, @Satis, 'T14-MUS', 66.5, 65, 6.5, 5),
       (@PosIade, 63, 1, 0, 'T14P', 2, @Iade, @Iade, 'T14-MUS', 16.5, 15, 1.5, 0);
INSERT INTO STOK_HAREKETLERI (sth_tarih, sth_belge_tarih, sth_tip, sth_cins, sth_normal_iade, sth_evraktip, sth_evrakno_seri, sth_evrakno_sira, sth_stok_kod, sth_cari_kodu, sth_pos_satis, sth_miktar, sth_tutar, sth_iskonto1, sth_vergi, sth_giris_depo_no, sth_cikis_depo_no, sth_depono, sth_fat_uid)
VALUES (@Devir, @Devir, 0, 0, 0, 3, 'T14', 0, 'T14-STK1', 'T14-FRM', 0, 2, 16, 0, 1.6, 1401, 1401, 1401, NEWID()),
       (@Alis, @Alis, 0, 0, 0, 3, 'T14', 1, 'T14-STK1', 'T14-FRM', 0, 10, 100, 0, 10, 1401, 1401, 1401, @Fatura),
       (@Alis2, @Alis2, 0, 0, 0, 3, 'T14', 2, 'T14-STK1', 'T14-FRM2', 0, 5, 60, 0, 6, 1401, 1401, 1401, NEWID()),
       (@Satis, @Satis, 1, 0, 0, 1, 'T14P', 1, 'T14-STK1', 'T14-MUS', 1, 3, 45, 5, 4, 1401, 1401, 1401, @Pos),
       (@Satis, @Satis, 1, 0, 0, 1, 'T14P', 1, 'T14-STK2', 'T14-MUS', 1, 1, 20, 0, 2.5, 1401, 1401, 1401, @Pos),
       (@Iade, @Iade, 0, 0, 1, 3, 'T14P', 2, 'T14-STK1', 'T14-MUS', 1, 1, 15, 0, 1.5, 1401, 0, 1401, @PosIade),
       (@Fire, @Fire, 1, 4, 0, 0, '', 0, 'T14-STK1', '', 0, 1, 10, 0, 0, 0, 1401, 1401, '00000000-0000-0000-0000-000000000000');",
                ("@Devir", Devir), ("@Alis", Alis), ("@Alis2", Alis2), ("@Satis", Satis), ("@Iade", Iade), ("@Fire", Fire), ("@Sayim", Sayim),
                ("@Fatura", Guid.NewGuid()), ("@Pos", Guid.NewGuid()), ("@PosIade", Guid.NewGuid()));
        }

        public void Dispose()
        {
            foreach (Form frm in anaForm.MdiChildren) frm.Close();
            Temizle();
        }

        static void Temizle()
        {
            Calistir(@"
DELETE FROM STOK_HAREKETLERI WHERE sth_stok_kod LIKE 'T14-STK%';
DELETE FROM CARI_HESAP_HAREKETLERI WHERE cha_evrakno_seri IN ('T14', 'T14P');
DELETE FROM SAYIM_SONUCLARI WHERE sym_Stokkodu LIKE 'T14-STK%';
DELETE FROM STOK_FIYAT_DEGISIKLIKLERI WHERE fid_stok_kod LIKE 'T14-STK%';
DELETE FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod LIKE 'T14-STK%';
DELETE FROM BARKOD_TANIMLARI WHERE bar_stokkodu LIKE 'T14-STK%';
DELETE FROM STOKLAR WHERE sto_kod LIKE 'T14-STK%';
DELETE FROM CARI_HESAPLAR WHERE cari_kod LIKE 'T14-FRM%';
DELETE FROM STOK_ANA_GRUPLARI WHERE san_kod='T14A';
DELETE FROM STOK_REYONLARI WHERE ryn_kod='T14R';
DELETE FROM DEPOLAR WHERE dep_no IN (1401, 1403);");
        }

        #region Prim Dağılımları

        [Fact]
        public void GrupPrimTutarlariPaysTheRatesOnNetTillSalesAboveTheLowerLimit()
        {
            try
            {
                PrimTanimla("T14R", 50, 1, 2, 3);
                var frm = Ac(new FrmGrupPrimTutarlari());
                Alan<RadioButton>(frm, "rbPosHareketleri").Checked = true;
                Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Satis;
                Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Iade;
                Isaretle(Alan<CheckedListBox>(frm, "clbDepo"), 1401);
                Isaretle(Alan<CheckedListBox>(frm, "clbReyon"), "T14R");

                // Sales 40 + 5 discount + 20, less the return of 15.
                DataTable dt = Tikla<DevExpress.XtraGrid.GridControl>(frm, "btnRaporla_Click", "gridControl1");
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("T14 REYON", dt.Rows[0]["GrupAdi"]);
                Assert.Equal(new[] { 55.0, 0.55, 1.1, 1.65 }, Degerler(dt.Rows[0], "KdvliNetTutar", "Prim1Tutar", "Prim2Tutar", "Prim3Tutar"));

                PrimTanimla("T14R", 60, 1, 2, 3);
                dt = Tikla<DevExpress.XtraGrid.GridControl>(frm, "btnRaporla_Click", "gridControl1");
                Assert.Equal(new[] { 55.0, 0, 0, 0 }, Degerler(dt.Rows[0], "KdvliNetTutar", "Prim1Tutar", "Prim2Tutar", "Prim3Tutar"));

                // The day of the sale alone, without the return of the next midnight.
                Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Satis;
                dt = Tikla<DevExpress.XtraGrid.GridControl>(frm, "btnRaporla_Click", "gridControl1");
                Assert.Equal(new[] { 70.0, 0.7, 1.4, 2.1 }, Degerler(dt.Rows[0], "KdvliNetTutar", "Prim1Tutar", "Prim2Tutar", "Prim3Tutar"));
            }
            finally
            {
                Calistir(SqlHelper.SyncConn, "DELETE FROM PrimParametreleri WHERE grup_kodu='T14R'");
            }
        }

        /// <summary>Saves the group's lower limit and rates through Ayarlar ve Tanımlar → Grup Prim Tanımları.</summary>
        static void PrimTanimla(string kod, params double[] degerler)
        {
            using (var frm = Ac(new FrmGrupPrimEslestirmeleri()))
            {
                Application.DoEvents();
                DataGridViewRow satir = Alan<DataGridView>(frm, "dgvPrimYuzdeleri").Rows.Cast<DataGridViewRow>().First(r => kod.Equals(r.Cells["clmKod"].Value));
                for (int i = 0; i < degerler.Length; i++) satir.Cells[i + 2].Value = degerler[i];
                Db.CloseDialogs(() => frm.GetType().GetMethod("btnKaydet_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty }));
            }
        }

        #endregion

        #region Stok Raporları

        [Fact]
        public void DepodakiStokMiktarlariValuesTheStockOnHandAtTheDate()
        {
            var frm = Ac(new FrmDepodakiStokMiktarlari());
            ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 1401);
            Alan<DateTimePicker>(frm, "dtpTarih").Value = Satis;
            Alan<TextBox>(frm, "txtAramaMetni").Text = "T14-STK";

            // STK1: 2 + 10 + 5 - 3 at the last purchase price 66 / 5 and the list price 18; STK2 only sold.
            DataTable dt = Tikla<DevExpress.XtraGrid.GridControl>(frm, "btnRaporla_Click", "gcDetaylar");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(new[] { 14.0, 13.2, 13.2, 18, 184.8, 184.8, 252 }, Degerler(Satir(dt, "StokKodu", "T14-STK1"), "DepodakiMiktar", "KDVDahilSonAlisFiyati", "SonMaliyet", "SatisFiyati", "AlisTutari", "MaliyetTutari", "SatisTutari"));
            Assert.Equal(new[] { -1.0, 0, 0 }, Degerler(Satir(dt, "StokKodu", "T14-STK2"), "DepodakiMiktar", "SonMaliyet", "SatisTutari"));
        }

        [Fact]
        public void StokEnflasyonRaporuComparesCostAndPriceOfTwoDates()
        {
            var frm = Ac(new FrmStokEnflasyonRaporu());
            ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 1401);
            Alan<DateTimePicker>(frm, "dtpEskiTarih").Value = Alis;
            Alan<DateTimePicker>(frm, "dtpYeniTarih").Value = Fire;
            Alan<ComboBox>(frm, "cmbAramaSekli").SelectedIndex = 3;
            Alan<TextBox>(frm, "txtAramaMetni").Text = "T14-STK1";

            // Cost 11 -> 13.2 and price 15 -> 18, both on the 14 held on 12.03.
            DataTable dt = Tikla<DevExpress.XtraGrid.GridControl>(frm, "btnRaporla_Click", "gcDetaylar");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(new[] { 14.0, 13.2, 11, 18, 15, 0.2, 0.2, 184.8, 154 }, Degerler(dt.Rows[0], "DepodakiYeniTarihMiktar", "YeniTarihMaliyet", "EskiTarihMaliyet", "YeniTarihSatisFiyati", "EskiTarihSatisFiyati", "MaliyetArtisi", "SatisFiyatArtisi", "YeniTarihMaliyetTutari", "EskiTarihMaliyetTutari"));
        }

        [Fact]
        public void PivotRaporuPutsEachBranchsTillSalesOfTheDayAndThePreviousDayInColumns()
        {
            Calistir(@"
INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (1403, 'GAP ŞUBE');
INSERT INTO STOK_HAREKETLERI (sth_tarih, sth_tip, sth_pos_satis, sth_evraktip, sth_stok_kod, sth_miktar, sth_giris_depo_no, sth_cikis_depo_no)
VALUES (@Satis, 1, 1, 1, 'T14-STK2', 2, 1403, 1403), (@Dun, 1, 1, 1, 'T14-STK2', 4, 1403, 1403);", ("@Satis", Satis), ("@Dun", Satis.AddDays(-1)));
            var frm = Ac(new FrmPivotRapor());
            Alan<LookUpEdit>(frm, "clbDepo").EditValue = "T14A";
            Alan<DateTimePicker>(frm, "dateTimePicker1").Value = Satis;

            DataTable dt = Tikla<DevExpress.XtraGrid.GridControl>(frm, "button1_Click", "gridControl1");
            DataRow row = Satir(dt, "kod", "T14-STK2");
            Assert.Equal(new[] { 4.0, 2, 0 }, Degerler(row, "dSATIS_GAP ŞUBE", "bSATIS_GAP ŞUBE", "bSATIS_ÇEVREYOLU"));

            // A second sale of the day adds to the day's column.
            Calistir("INSERT INTO STOK_HAREKETLERI (sth_tarih, sth_tip, sth_pos_satis, sth_evraktip, sth_stok_kod, sth_miktar, sth_giris_depo_no, sth_cikis_depo_no) VALUES (@Satis, 1, 1, 1, 'T14-STK2', 3, 1403, 1403);", ("@Satis", Satis));
            dt = Tikla<DevExpress.XtraGrid.GridControl>(frm, "button1_Click", "gridControl1");
            Assert.Equal(5.0, Degerler(Satir(dt, "kod", "T14-STK2"), "bSATIS_GAP ŞUBE")[0]);

            // Without a chosen group nothing is queried.
            var grupsuz = Ac(new FrmPivotRapor());
            Db.CloseDialogs(() => dt = Tikla<DevExpress.XtraGrid.GridControl>(grupsuz, "button1_Click", "gridControl1"));
            Assert.Null(dt);
        }

        #endregion

        #region Satış Raporları

        [Fact]
        public void GrupSatislariRaporuGivesSalesAndReturnsPerGroupAndDay()
        {
            var frm = Ac(new FrmGrupSatislariRaporu());
            ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbGrup"), "T14R");
            ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 1401);
            Alan<CheckBox>(frm, "chbVergiDahilRaporlama").Checked = true;
            Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Satis;
            Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Iade;

            DataTable dt = Tikla<DataGridView>(frm, "btnRaporla_Click", "dgvRapor");
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal(new[] { 4.0, 0, 66.5, 0, 66.5 }, Degerler(dt.Rows[0], "SatisMiktari", "SatisIadeMiktari", "SatisToplami", "SatisIadeToplami", "NetSatisToplami"));
            Assert.Equal(Iade, dt.Rows[1]["Tarih"]);
            Assert.Equal(new[] { 0.0, 1, 0, 16.5, -16.5 }, Degerler(dt.Rows[1], "SatisMiktari", "SatisIadeMiktari", "SatisToplami", "SatisIadeToplami", "NetSatisToplami"));
            Assert.Equal("GENEL TOPLAM", dt.Rows[2]["GrupIsmi"]);
            Assert.Equal(new[] { 4.0, 1, 66.5, 16.5, 50 }, Degerler(dt.Rows[2], "SatisMiktari", "SatisIadeMiktari", "SatisToplami", "SatisIadeToplami", "NetSatisToplami"));
        }

        [Fact]
        public void StokPosSatislariRaporuNetsTillSalesPerStockFoundByBarcode()
        {
            var frm = Ac(new FrmStokPosSatislariRaporu());
            ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 1401);
            Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Satis;
            Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Iade;
            Alan<ComboBox>(frm, "cmbAramaCinsi").SelectedIndex = 1;
            Alan<ComboBox>(frm, "cmbAramaSekli").SelectedIndex = 0;
            Alan<TextBox>(frm, "txtAramaMetni").Text = "T14-BAR";

            DataTable dt = Tikla<DataGridView>(frm, "btnRaporla_Click", "dgvRapor");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("T14-STK1", dt.Rows[0]["StokKodu"]);
            Assert.Equal(new[] { 2.0, 30, 5, 2.5, 32.5 }, Degerler(dt.Rows[0], "Miktar", "KDVsizTutar", "IskontoToplami", "KDVToplami", "KDVliTutar"));
            Assert.Equal("GENEL TOPLAM", dt.Rows[1]["StokKodu"]);
        }

        [Fact]
        public void GunlukPosSatisToplamlariCountsEachTillDocumentOnce()
        {
            var frm = Ac(new FrmGunlukPosSatisToplamlari());
            ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 1401);
            Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Satis;
            Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Iade;

            // The sale of 10.03 has two stock lines; its document totals count once.
            DataTable dt = Tikla<DataGridView>(frm, "btnRaporla_Click", "dgvRapor");
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal(new[] { 65.0, 6.5, 5, 66.5 }, Degerler(dt.Rows[0], "AraToplam", "KDVToplami", "IskontoToplami", "SatisToplami"));
            Assert.Equal(new[] { -15.0, -1.5, 0, -16.5 }, Degerler(dt.Rows[1], "AraToplam", "KDVToplami", "IskontoToplami", "SatisToplami"));
            Assert.Equal(new[] { 50.0, 50 }, Degerler(dt.Rows[2], "AraToplam", "SatisToplami"));

            Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Satis;
            dt = Tikla<DataGridView>(frm, "btnRaporla_Click", "dgvRapor");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(66.5, Convert.ToDouble(dt.Rows[1]["SatisToplami"]));

            // A till sale later that day adds to the same day's row.
            Calistir(@"
INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_evrak_tip, cha_tip, cha_cinsi, cha_evrakno_seri, cha_evrakno_sira, cha_tarihi, cha_belge_tarih, cha_kod, cha_meblag, cha_aratoplam, cha_vergi1, cha_ft_iskonto1)
VALUES (@Pos, 63, 0, 0, 'T14P', 3, @Saat, @Saat, 'T14-MUS', 10, 10, 0, 0);
INSERT INTO STOK_HAREKETLERI (sth_tarih, sth_belge_tarih, sth_tip, sth_cins, sth_normal_iade, sth_evraktip, sth_evrakno_seri, sth_evrakno_sira, sth_stok_kod, sth_cari_kodu, sth_pos_satis, sth_miktar, sth_tutar, sth_iskonto1, sth_vergi, sth_giris_depo_no, sth_cikis_depo_no, sth_depono, sth_fat_uid)
VALUES (@Saat, @Saat, 1, 0, 0, 1, 'T14P', 3, 'T14-STK2', 'T14-MUS', 1, 1, 10, 0, 0, 1401, 1401, 1401, @Pos);",
                ("@Saat", Satis.AddHours(15)), ("@Pos", Guid.NewGuid()));
            dt = Tikla<DataGridView>(frm, "btnRaporla_Click", "dgvRapor");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(76.5, Convert.ToDouble(dt.Rows[0]["SatisToplami"]));
        }

        [Fact]
        public void GrupSatisPieRaporuSharesTillSalesByMainGroup()
        {
            // All depots: the return, which comes back on the entry side, is not a sale.
            var frm = Ac(new FrmGrupSatisPieRapor());
            Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Satis;
            Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Iade;
            frm.GetType().GetMethod("BtnRaporla_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });

            var chart = Alan<System.Windows.Forms.DataVisualization.Charting.Chart>(frm, "chartGrup");
            var noktalar = chart.Series[0].Points;
            Assert.Equal(65.0, noktalar.Single(n => n.AxisLabel == "T14 ANA").YValues[0]);
            Assert.Equal(string.Format("Toplam: {0:#,##0.00}", noktalar.Sum(n => n.YValues[0])), Alan<Label>(frm, "lblToplamTutar").Text);

            // The day before the sale alone leaves out the sale of the next midnight.
            Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Satis.AddDays(-1);
            Db.CloseDialogs(() => frm.GetType().GetMethod("BtnRaporla_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty }));
            Assert.Empty(chart.Series);
        }

        #endregion

        #region Karlılık

        [Fact]
        public void GunlukSatisKarlilikRaporu1GivesDailyProfitPerDepot()
        {
            var frm = Ac(new FrmGunlukSatisKarlilikRaporu1());
            Alan<CheckBox>(frm, "chbVergiDahil").Checked = true;
            Alan<CheckBox>(frm, "chbDepoBazindaGrupla").Checked = true;
            ComboBox cmbDepo = Alan<ComboBox>(frm, "cmbDepo");
            cmbDepo.SelectedItem = cmbDepo.Items.Cast<object>().First(i => Equals(i.GetType().GetProperty("dep_no").GetValue(i), 1401));
            Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Satis;
            Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Fire;

            // Cost at the last purchase price with VAT, 66 / 5; the return comes back into 1401 on its entry side.
            DataTable dt = Tikla<DataGridView>(frm, "btnRaporla_Click", "dgvRapor");
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal(new[] { 1401.0, 66.5, 0, 39.6, 0, 26.9 }, Degerler(dt.Rows[0], "depo_no", "satis_toplami", "satis_iade_toplami", "alis_toplami", "fire_sarf_toplami", "NetKarlilik"));
            Assert.Equal(new[] { 0.0, 16.5, -13.2, -3.3 }, Degerler(dt.Rows[1], "satis_toplami", "satis_iade_toplami", "alis_toplami", "NetKarlilik"));
            Assert.Equal(new[] { 10.0, -10 }, Degerler(dt.Rows[2], "fire_sarf_toplami", "NetKarlilik"));
        }

        [Fact]
        public void ReyonSatisKarlilikRaporu2CostsSalesAtTheAveragePurchasePrice()
        {
            var frm = Ac(new FrmReyonSatisKarlilikRaporu2());
            ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 1401);
            Alan<DateTimePicker>(frm, "dtpBaslangicTarihi").Value = Satis;
            Alan<DateTimePicker>(frm, "dtpBitisTarihi").Value = Satis;

            // STK1's purchases average (8 + 10 + 12) / 3 = 10; STK2 has none.
            DataTable dt = Tikla<DataGridView>(frm, "btnRaporla_Click", "dgvRapor");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("T14 REYON", dt.Rows[0]["GrupIsmi"]);
            Assert.Equal(new[] { 4.0, 65, 0, 65, 30, 35 }, Degerler(dt.Rows[0], "SatisMiktari", "SatisToplami", "SatisIadeToplami", "NetSatisToplami", "MaliyetToplami", "Karlilik"));

            // A return document (type 26) of 1 takes its cost of 10 back.
            Calistir("INSERT INTO STOK_HAREKETLERI (sth_tarih, sth_tip, sth_normal_iade, sth_evraktip, sth_stok_kod, sth_miktar, sth_tutar, sth_giris_depo_no) VALUES (@Satis, 0, 1, 26, 'T14-STK1', 1, 15, 1401);", ("@Satis", Satis));
            dt = Tikla<DataGridView>(frm, "btnRaporla_Click", "dgvRapor");
            Assert.Equal(new[] { 3.0, 15, 50, 20, 30 }, Degerler(dt.Rows[0], "SatisMiktari", "SatisIadeToplami", "NetSatisToplami", "MaliyetToplami", "Karlilik"));
        }

        #endregion

        #region Analizler

        [Fact]
        public void EvrakKarAnaliziComparesTheInvoicesPriceWithEachUnitsSalesPrice()
        {
            // The invoice is picked from the list of purchase invoices whose series starts with the typed text.
            var frm = Ac(new FrmEvrakKarAnalizi());
            Alan<TextEdit>(frm, "txtSerial").EditValue = "T1";
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    FrmList liste = Application.OpenForms.OfType<FrmList>().FirstOrDefault(f => f.Modal);
                    if (liste == null) return;
                    timer.Stop();
                    liste.dgvSelectionList.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["SERİ"].Value, "T14")).Selected = true;
                    ((IButtonControl)liste.AcceptButton).PerformClick();
                };
                timer.Start();
                frm.GetType().GetMethod("txtDocumentNo_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, null });
            }
            Assert.Equal("T14", Alan<TextEdit>(frm, "txtSerial").EditValue);
            Assert.Equal(1, Convert.ToInt32(Alan<ButtonEdit>(frm, "txtDocumentNo").EditValue));

            // Unit 1 at list 1 (18); unit 2 is a box of 5 at list 12 (55), 11 a piece.
            DataTable dt = Tikla<DevExpress.XtraGrid.GridControl>(frm, "btnSorgula_Click", "gcDetaylar");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(new[] { 10.0, 10, 100, 18, 80, 80, 11, 10, 10 }, Degerler(dt.Rows[0], "EvrakMiktari", "GirisFiyati", "GirisTutari", "Birim1CikisFiyati", "Birim1KarTutari", "Birim1KarOrani", "Birim2CikisFiyati", "Birim2KarTutari", "Birim2KarOrani"));
            Assert.Equal(DBNull.Value, dt.Rows[0]["Birim3CikisFiyati"]);
        }

        [Fact]
        public void FireAnaliziOpensTheWasteReportWithOpeningStockOfTheDayBeforeTheRange()
        {
            // A second barcode of STK1 does not count its movements twice.
            Calistir("INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu) VALUES ('T14-BAR2', 'T14-STK1');");
            var frm = Ac(new FrmFireAnalizSecimi());
            Isaretle(Alan<CheckedListBoxControlExt>(frm, "clbDepo"), 1401);
            Isaretle(Alan<CheckedListBoxControlExt>(frm, "clbSrmMerkezi"), "");
            Isaretle(Alan<CheckedListBoxControlExt>(frm, "clbReyon"), "T14R");
            Alan<DateEdit>(frm, "dtBaslangicTarihi").DateTime = Alis;
            Alan<DateEdit>(frm, "dtBitisTarihi").DateTime = Fire;
            Alan<ComboBoxEdit>(frm, "cmbAramaSekli").SelectedIndex = 3;
            Alan<TextEdit>(frm, "txtAramaMetni").Text = "T14-STK1";
            Alan<CheckEdit>(frm, "chbVergiDahilRaporlama").Checked = true;
            frm.GetType().GetMethod("btnRaporla_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });

            // In: 10 + 5 bought and 1 returned (192.5); out: 3 sold (44); 1 wasted (10); 2 held on 29.02.
            var rapor = anaForm.MdiChildren.OfType<FrmFireAnalizRaporu>().Single();
            DataTable dt = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(rapor, "gcRapor").DataSource;
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(new[] { 2.0, 16, 192.5, 3, 44, 1, 10, 14, 184.8, 252, 6.25 }, Degerler(dt.Rows[0], "Devir", "GirisMiktari", "GirisTutari", "CikisMiktari", "CikisTutari", "Fire", "FireTutari", "KalanMiktar", "KalanMaliyeti", "KalanSatisFiyati", "FireOrani"));
        }

        [Fact]
        public void SaticiBazliFireRaporuSharesWasteAndCountDifferenceBySuppliersReceipts()
        {
            // Waste of 1 (10) shared 10 : 5 between the suppliers, as a list.
            DataTable dt = SaticiBazliRaporla(FireSayimFarki.Fire, 0, Fire);
            Assert.Equal(new[] { 15.0, 10, 1, 0.666667, 6.666667 }, Degerler(Satir(dt, "cari_kod", "T14-FRM"), "ToplamGirisMiktari", "CariGirisMiktari", "Fire", "FireDagilimi", "FireFarkiMaliyeti"));
            Assert.Equal(new[] { 5.0, 0.333333, 3.333333 }, Degerler(Satir(dt, "cari_kod", "T14-FRM2"), "CariGirisMiktari", "FireDagilimi", "FireFarkiMaliyeti"));

            // "Tüm Stok Kartları" lets every stock through, also in the exact-match mode.
            dt = SaticiBazliRaporla(FireSayimFarki.Fire, 0, Fire, tumStoklar: true);
            Assert.Equal(6.666667, Degerler(Satir(dt, "cari_kod", "T14-FRM"), "FireFarkiMaliyeti")[0]);

            // Count of 15.03: 14 on the books, 9 counted; 5 missing at the last cost without VAT, 12.
            dt = SaticiBazliRaporla(FireSayimFarki.SayimFarki, 0, Sayim);
            Assert.Equal(new[] { 5.0, 3.333333, 40 }, Degerler(Satir(dt, "cari_kod", "T14-FRM"), "Fire", "FireDagilimi", "FireFarkiMaliyeti"));

            // As a chart, the chart screen opens on the same query and depots.
            SaticiBazliRaporla(FireSayimFarki.Fire, 1, Fire);
            var grafik = anaForm.MdiChildren.OfType<FrmCariBazliFireRaporuGrafik>().Single();
            var pano = Alan<DevExpress.DashboardWin.DashboardViewer>(grafik, "dashboardViewer1").Dashboard;
            Assert.Contains("sth_cins=4 AND sth_cikis_depo_no=dep_no", pano.DataSources[0].SqlDataProvider.SqlQuery);
            Assert.Equal("1401,", pano.Parameters[2].Value);
        }

        static DataTable SaticiBazliRaporla(FireSayimFarki kontrol, int grafik, DateTime bitis, bool tumStoklar = false)
        {
            var frm = Ac(new FrmSaticiBazliFireRaporu(kontrol));
            Isaretle(Alan<CheckedListBoxControlExt>(frm, "clbDepo"), 1401);
            Alan<DateEdit>(frm, "dtBaslangicTarihi").DateTime = Alis;
            Alan<DateEdit>(frm, "dtBitisTarihi").DateTime = bitis;
            Alan<ComboBoxEdit>(frm, "cmbAramaSekli").SelectedIndex = 3;
            Alan<TextEdit>(frm, "txtAramaMetni").Text = "T14-STK1";
            Alan<CheckEdit>(frm, "chbTumStokKartlari").Checked = tumStoklar;
            Alan<RadioGroup>(frm, "rgRaporlamaSekli").SelectedIndex = 0;
            Alan<RadioGroup>(frm, "rgSaticiBazliFire").SelectedIndex = grafik;
            frm.GetType().GetMethod("btnRaporla_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
            var liste = anaForm.MdiChildren.OfType<FrmSaticiBazliFireRaporuListe>().LastOrDefault();
            return liste == null ? null : (DataTable)Alan<DevExpress.XtraGrid.GridControl>(liste, "gcRapor").DataSource;
        }

        #endregion

        /// <summary>The Mikro-side functions the reports call, installed as FrmAnaForm.CreateMikroObjects does (setting 14 off).</summary>
        static void FonksiyonlariKur()
        {
            var fonksiyonlar = new[]
            {
                ("SayimFarkiGetir", Resources.SayimFarkiGetir),
                ("StringListToTableInt", Resources.StringListToTableInt),
                ("DinamikSonGirisMaliyeti", CommonHelper.SorguSonGirisTipleriniDuzenle(Resources.DinamikSonGirisMaliyetiGenel))
            };
            foreach (var fonksiyon in fonksiyonlar)
            {
                SqlHelper.UzakMikroConn.CreateParameters(0);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, $"IF OBJECT_ID('dbo.{fonksiyon.Item1}') IS NOT NULL DROP FUNCTION [dbo].[{fonksiyon.Item1}]");
                SqlHelper.UzakMikroConn.CreateParameters(1);
                SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", fonksiyon.Item2);
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");
            }
        }

        /// <summary>The form as an MDI child of a main window, shown as the ribbon's buttons do.</summary>
        static T Ac<T>(T frm) where T : Form
        {
            frm.MdiParent = anaForm;
            frm.Show();
            return frm;
        }

        static DataTable Tikla<TGrid>(Form frm, string metot, string grid) where TGrid : Control
        {
            frm.GetType().GetMethod(metot, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
            object kaynak = Alan<TGrid>(frm, grid).GetType().GetProperty("DataSource").GetValue(Alan<TGrid>(frm, grid));
            return (DataTable)kaynak;
        }

        static void Isaretle(CheckedListBox liste, object deger)
        {
            for (int i = 0; i < liste.Items.Count; i++)
                if (Equals(((ListItem)liste.Items[i]).Value?.ToString(), deger.ToString())) liste.SetItemChecked(i, true);
        }

        static void Isaretle(CheckedListBoxControl liste, object deger)
        {
            for (int i = 0; i < liste.Items.Count; i++)
                if (Equals(liste.Items[i].Value?.ToString(), deger.ToString())) liste.Items[i].CheckState = CheckState.Checked;
        }

        static DataRow Satir(DataTable dt, string kolon, object deger)
        {
            return dt.Rows.Cast<DataRow>().Single(r => Equals(r[kolon], deger));
        }

        static T Alan<T>(object nesne, string ad)
        {
            for (Type t = nesne.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo alan = t.GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                if (alan != null) return (T)alan.GetValue(nesne);
            }
            return default(T);
        }

        static double[] Degerler(DataRow row, params string[] kolonlar)
        {
            return Array.ConvertAll(kolonlar, k => Math.Round(Convert.ToDouble(row[k]), 6));
        }

        static void Calistir(string sql, params (string Ad, object Deger)[] parametreler)
        {
            Calistir(SqlHelper.UzakMikroConn, sql, parametreler);
        }

        static void Calistir(DBManager conn, string sql, params (string Ad, object Deger)[] parametreler)
        {
            using (var command = new SqlCommand(sql, (SqlConnection)conn.Connection))
            {
                foreach (var p in parametreler) command.Parameters.AddWithValue(p.Ad, p.Deger);
                command.ExecuteNonQuery();
            }
        }
    }
}
