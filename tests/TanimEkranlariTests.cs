using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using SyncMerkez.Classes;
using SyncMerkez.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The ribbon's definition screens (tills, payment types, permissions, order groups and stocks, group bonuses,
    /// print parameters), the main window's template buttons and the two Excel export helpers, on rows each test inserts.
    /// </summary>
    [Collection("SyncMerkez")]
    public class TanimEkranlariTests
    {
        #region FrmKasaTanimlari

        [Fact]
        public void KasaTanimlariAddsUpdatesAndDeletesTheBranchTill()
        {
            // The branch is added before try, and the finally block removes its tills and then the
            // branch itself.
            int subeID = SubeEkle(981, "T15 ŞUBE");
            try
            {
                using (FrmKasaTanimlari frm = new FrmKasaTanimlari())
                {
                    Goster(frm);
                    Sec(Alan<ComboBox>(frm, "cmbSube"), subeID);
                    Alan<TextBox>(frm, "txtKasaNumarasi").Text = "7";
                    Alan<ComboBox>(frm, "cmbKasaModeli").SelectedIndex = 2;
                    Cagir(frm, "btnKaydet_Click");
                    DataRow kasa = SqlHelper.KasalariAl(subeID).Rows.Cast<DataRow>().Single();
                    // Index 2 of the till model list is shown as "IBM Genius3".
                    Assert.Equal("7|IBM Genius3", kasa["KasaNo"] + "|" + kasa["KasaModeliAciklama"]);

                    SatiraTikla(frm, "dgvKasalar", 0);
                    Assert.Equal("7", Alan<TextBox>(frm, "txtKasaNumarasi").Text);
                    Alan<TextBox>(frm, "txtKasaNumarasi").Text = "8";
                    Cagir(frm, "btnKaydet_Click");
                    // With the row clicked, saving updates it in place; Single() proves that no
                    // second till was added.
                    Assert.Equal(8, Convert.ToInt32(SqlHelper.KasalariAl(subeID).Rows.Cast<DataRow>().Single()["KasaNo"]));

                    SatiraTikla(frm, "dgvKasalar", 0);
                    Cagir(frm, "btnSil_Click");
                    Assert.Empty(SqlHelper.KasalariAl(subeID).Rows);
                }
            }
            finally
            {
                Calistir(SqlHelper.SyncConn, $"DELETE FROM KASALAR WHERE Fk_SubeID={subeID}; DELETE FROM SUBELER WHERE SubeID={subeID}");
            }
        }

        #endregion

        #region FrmOdemeTipleri

        [Fact]
        public void OdemeTipleriNeedsTheAccountCodeToPostToTheRevenueVoucher()
        {
            try
            {
                using (FrmOdemeTipleri frm = new FrmOdemeTipleri())
                {
                    Goster(frm);
                    Alan<TextBox>(frm, "txtAciklama").Text = "T15 KART";
                    Sec(Alan<ComboBox>(frm, "cmbOdemeGrubu"), 2);
                    Sec(Alan<ComboBox>(frm, "cmbKasaHesapCinsi"), 2);
                    Alan<CheckBox>(frm, "chbHasilatDekontunaYaz").Checked = true;
                    // With the revenue voucher ticked and no till account code, the save writes
                    // nothing.
                    Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));
                    Assert.Equal(0, Convert.ToInt32(Deger(SqlHelper.SyncConn, "SELECT COUNT(1) FROM ODEME_TIPLERI WHERE Aciklama='T15 KART'")));

                    Alan<TextBox>(frm, "txtKasaHesapKodu").Text = "102.01";
                    Alan<TextBox>(frm, "txtKasaTusNo").Text = "5";
                    Cagir(frm, "btnKaydet_Click");
                }

                int id = Convert.ToInt32(Deger(SqlHelper.SyncConn, "SELECT OdemeTipID FROM ODEME_TIPLERI WHERE Aciklama='T15 KART'"));
                SqlHelper.KasaHesapCinsiKoduAl(id, out byte cinsi, out string kod);
                // The value picked in cmbKasaHesapCinsi (2) is stored as the account type,
                // together with the code typed in.
                Assert.Equal("2|102.01", cinsi + "|" + kod);
                DataRow tip = SqlHelper.OdemeTipleriAl().Select("OdemeTipID=" + id)[0];
                Assert.Equal("BANKALAR|5", tip["OdemeGrubu"] + "|" + tip["KasaTusNo"]);
            }
            finally
            {
                Calistir(SqlHelper.SyncConn, "DELETE FROM ODEME_TIPLERI WHERE Aciklama='T15 KART'");
            }
        }

        #endregion

        #region FrmKullaniciYetkiGruplari, FrmKullaniciYetkileri

        [Fact]
        public void YetkiGrubuIsAddedAndRenamedInTheGridAndDeletedFromItsMenu()
        {
            Calistir(SqlHelper.SyncConn, "INSERT INTO KULLANICI_YETKI_GRUPLARI (Aciklama) VALUES ('T15 KASİYERLER')");
            try
            {
                using (FrmKullaniciYetkiGruplari frm = new FrmKullaniciYetkiGruplari())
                {
                    Goster(frm);
                    DataGridView dgv = Alan<DataGridView>(frm, "dgvYetkiGruplari");
                    int satir = dgv.Rows.Cast<DataGridViewRow>().First(r => "T15 KASİYERLER".Equals(r.Cells["clmAciklama"].Value)).Index;
                    HucreYaz(dgv, satir, "clmAciklama", "T15 ŞEFLER");
                    // A name typed into the new row is inserted once: editing that row again renames the new group.
                    int yeni = dgv.NewRowIndex;
                    HucreYaz(dgv, yeni, "clmAciklama", "T15 KASA");
                    HucreYaz(dgv, yeni, "clmAciklama", "T15 MÜDÜR");
                    Assert.Equal("T15 MÜDÜR|T15 ŞEFLER", string.Join("|", SqlHelper.YetkiGrublariniAl().Select("Aciklama LIKE 'T15 %'", "Aciklama").Select(r => r["Aciklama"])));

                    SatiraTikla(frm, "dgvYetkiGruplari", satir);
                    // Answering Yes deletes the group on the clicked row, the one renamed to
                    // ŞEFLER.
                    Cevapla(() => Cagir(frm, "mnSatirSil_Click"), "Yes");
                }
                Assert.Equal("T15 MÜDÜR", SqlHelper.YetkiGrublariniAl().Select("Aciklama LIKE 'T15 %'").Single()["Aciklama"]);
            }
            finally
            {
                Calistir(SqlHelper.SyncConn, "DELETE FROM KULLANICI_YETKI_GRUPLARI WHERE Aciklama LIKE 'T15 %'");
            }
        }

        [Fact]
        public void KullaniciYetkileriSavesTheTickedPermissionForTheGroup()
        {
            Calistir(SqlHelper.SyncConn, "INSERT INTO KULLANICI_YETKI_GRUPLARI (Aciklama) VALUES ('T15 YETKİ')");
            int grupID = Convert.ToInt32(Deger(SqlHelper.SyncConn, "SELECT YetkiGrupID FROM KULLANICI_YETKI_GRUPLARI WHERE Aciklama='T15 YETKİ'"));
            try
            {
                using (FrmKullaniciYetkileri frm = new FrmKullaniciYetkileri())
                {
                    Goster(frm);
                    Sec(Alan<ComboBox>(frm, "cmbKullaniciGrubu"), grupID);
                    DataGridView dgv = Alan<DataGridView>(frm, "dgvKullaniciYetkileri");
                    DataGridViewRow satir = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["clmYetkiTanimID"].Value) == (int)Enums.Yetkiler.KasaTanimlari);
                    satir.Cells["clmYetkili"].Value = true;
                    Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));
                }

                Assert.True(SqlHelper.YetkiGetirBoolean(grupID, (short)Enums.Yetkiler.KasaTanimlari));
                // Only the ticked permission is written; the others stay false for the group.
                Assert.False(SqlHelper.YetkiGetirBoolean(grupID, (short)Enums.Yetkiler.OdemeTipleri));
            }
            finally
            {
                SqlHelper.YetkiGrubuSil(grupID);
            }
        }

        [Fact]
        public void KullaniciYetkileriKeepsUnsavedTicksWhenTheGroupChangeIsRefused()
        {
            Calistir(SqlHelper.SyncConn, "INSERT INTO KULLANICI_YETKI_GRUPLARI (Aciklama) VALUES ('T15 VAZGEÇ')");
            int grupID = Convert.ToInt32(Deger(SqlHelper.SyncConn, "SELECT YetkiGrupID FROM KULLANICI_YETKI_GRUPLARI WHERE Aciklama='T15 VAZGEÇ'"));
            try
            {
                using (FrmKullaniciYetkileri frm = new FrmKullaniciYetkileri())
                {
                    Goster(frm);
                    ComboBox cmb = Alan<ComboBox>(frm, "cmbKullaniciGrubu");
                    Sec(cmb, grupID);
                    DataGridView dgv = Alan<DataGridView>(frm, "dgvKullaniciYetkileri");
                    dgv.Rows[0].Cells["clmYetkili"].Value = true;
                    // Answering No to the group change keeps both the selected group and the
                    // unsaved tick.
                    Cevapla(() => cmb.SelectedIndex = 0, "No");
                    Assert.Equal(grupID, Convert.ToInt32(((ListItem)cmb.SelectedItem).Value));
                    Assert.True(Convert.ToBoolean(dgv.Rows[0].Cells["clmYetkili"].Value));
                }
                // Nothing was saved for the group.
                Assert.False(SqlHelper.YetkiGetirBoolean(grupID, (short)Enums.Yetkiler.SubeTakipRaporlari));
            }
            finally
            {
                SqlHelper.YetkiGrubuSil(grupID);
            }
        }

        #endregion

        #region FrmSiparisGruplari, FrmSiparisStoklari

        [Fact]
        public void SiparisGrubuKeepsItsSourceDepotAndItsStocks()
        {
            // These rows go to the database behind UzakMikroConn, where the order screens read
            // depot names, stock names and barcodes.
            Calistir(SqlHelper.UzakMikroConn, "INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (981, 'T15 DEPO'); " +
                "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('T15STK', 'T15 ARMUT'); INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu) VALUES ('T15BAR', 'T15STK')");
            try
            {
                using (FrmSiparisGruplari frm = new FrmSiparisGruplari())
                {
                    Goster(frm);
                    Alan<TextBox>(frm, "txtGrupIsmi").Text = "T15 MANAV";
                    Sec(Alan<ComboBox>(frm, "cmbKaynakDepo"), 981);
                    Cagir(frm, "btnKaydet_Click");
                }
                DataRow grup = SqlHelper.SiparisGruplariniAl().Select("GrupIsmi='T15 MANAV'").Single();
                Assert.Equal("T15 DEPO", grup["MikroKaynakDepoIsmi"]);
                int grupID = Convert.ToInt32(grup["GrupID"]);

                using (FrmSiparisStoklari frm = new FrmSiparisStoklari())
                {
                    Goster(frm);
                    Sec(Alan<ComboBox>(frm, "cmbSiparisGrubu"), grupID);
                    Alan<TextBox>(frm, "txtStokKodu").Text = "T15YOK";
                    // An unknown stock code is not saved. The later Single() proves that only
                    // T15STK was stored.
                    Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));
                    Alan<TextBox>(frm, "txtStokKodu").Text = "T15STK";
                    Cagir(frm, "btnKaydet_Click");

                    DataRow stok = SqlHelper.SiparisStoklariniAl(grupID).Rows.Cast<DataRow>().Single();
                    // The barcode and name are filled from the barcode and stock tables, not typed
                    // into the form.
                    Assert.Equal("T15STK|T15BAR|T15 ARMUT", stok["StokKodu"] + "|" + stok["Barkodu"] + "|" + stok["StokIsmi"]);

                    SatiraTikla(frm, "dgvSiparisStoklari", 0);
                    Assert.Equal("T15STK", Alan<TextBox>(frm, "txtStokKodu").Text);
                    Cagir(frm, "btnSil_Click");
                    Assert.Empty(SqlHelper.SiparisStoklariniAl(grupID).Rows);
                }
            }
            finally
            {
                // Order stocks are removed before the group they were saved under.
                Calistir(SqlHelper.SyncConn, "DELETE FROM SIPARIS_STOKLARI WHERE StokKodu LIKE 'T15%'; DELETE FROM SIPARIS_GRUPLARI WHERE GrupIsmi='T15 MANAV'");
                Calistir(SqlHelper.UzakMikroConn, "DELETE FROM BARKOD_TANIMLARI WHERE bar_stokkodu='T15STK'; DELETE FROM STOKLAR WHERE sto_kod='T15STK'; DELETE FROM DEPOLAR WHERE dep_no=981");
            }
        }

        #endregion

        #region FrmGrupPrimEslestirmeleri

        [Fact]
        public void GrupPrimEslestirmeleriShowsSavedRatesAndSavesThemForEveryDepot()
        {
            Calistir(SqlHelper.UzakMikroConn, "INSERT INTO STOK_REYONLARI (ryn_kod, ryn_ismi) VALUES ('T15R', 'T15 REYON'); INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (1501, 'T15 DEPO')");
            try
            {
                for (int tur = 0; tur < 2; tur++)
                {
                    using (FrmGrupPrimEslestirmeleri frm = new FrmGrupPrimEslestirmeleri())
                    {
                        Goster(frm);
                        DataGridViewRow satir = Alan<DataGridView>(frm, "dgvPrimYuzdeleri").Rows.Cast<DataGridViewRow>().First(r => "T15R".Equals(r.Cells["clmKod"].Value));
                        // The rates saved the first time show when the screen opens again; the cells left blank were saved as 0.
                        if (tur == 1) Assert.Equal("500,00|0,00|2,50|0,00", string.Join("|", satir.Cells.Cast<DataGridViewCell>().Skip(2).Select(h => h.FormattedValue)));
                        // Round 0 writes 500 and round 1 writes 1000. The blank rates are saved as
                        // 0.
                        satir.Cells["clmAltLimit"].Value = 500.0 * (tur + 1);
                        satir.Cells["clmYuzde2"].Value = 2.5;
                        Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));
                    }
                    // A depot opened after the first save gets the rates with the next one.
                    if (tur == 0) Calistir(SqlHelper.UzakMikroConn, "INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (1502, 'T15 DEPO 2')");
                }

                SqlHelper.SyncConn.CreateParameters(0);
                DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text,
                    "SELECT depo_no, alt_limit, yuzde1, yuzde2, yuzde3 FROM PrimParametreleri WHERE grup_turu=0 AND grup_kodu='T15R' AND depo_no IN (1501, 1502) ORDER BY depo_no").Tables[0];
                // The depot added between the rounds has rows only after the second save. Doubles
                // are printed with the invariant culture, so 2.5 shows as "2.5" here while the
                // grid above shows "2,50".
                Assert.Equal("1501:1000|0|2.5|0 1502:1000|0|2.5|0", string.Join(" ", dt.Rows.Cast<DataRow>().Select(r => r[0] + ":" + string.Join("|", r.ItemArray.Skip(1).Select(v => Convert.ToDouble(v).ToString(System.Globalization.CultureInfo.InvariantCulture))))));
            }
            finally
            {
                Calistir(SqlHelper.SyncConn, "DELETE FROM PrimParametreleri WHERE grup_kodu='T15R'");
                Calistir(SqlHelper.UzakMikroConn, "DELETE FROM STOK_REYONLARI WHERE ryn_kod='T15R'; DELETE FROM DEPOLAR WHERE dep_no IN (1501, 1502)");
            }
        }

        #endregion

        #region FrmYazdirmaParametreleri, FrmSubeYazdirmaParametreleri, FrmEvrakYazdirmaParametreleri

        [Fact]
        public void EtiketTaslagiBranchSettingAndItsResync()
        {
            string yol = Path.Combine(Path.GetTempPath(), "t15_etiket.repx");
            File.WriteAllText(yol, "T15 etiket");
            int subeID = SubeEkle(982, "T15 ETİKET ŞUBE");
            try
            {
                int parametreID;
                using (FrmYazdirmaParametreleri frm = new FrmYazdirmaParametreleri())
                {
                    Goster(frm);
                    Alan<ButtonEdit>(frm, "txtAciklama").Text = "T15 RAF";
                    Alan<LookUpEdit>(frm, "cmbBarkodTipi").EditValue = 1;
                    Alan<ButtonEdit>(frm, "txtDosyaYolu").Text = yol;
                    Alan<CheckEdit>(frm, "chbDurum").Checked = true;
                    Cagir(frm, "txtDosyaYolu_Leave");
                    // The template bytes saved with the row come from the private field array.
                    // Setting it after txtDosyaYolu_Leave makes these exact file bytes what
                    // btnEkle_Click stores.
                    typeof(FrmYazdirmaParametreleri).GetField("array", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, File.ReadAllBytes(yol));
                    Db.CloseDialogs(() => Cagir(frm, "btnEkle_Click"));
                    parametreID = Convert.ToInt32(Deger(SqlHelper.SyncConn, "SELECT YazdirmaParametreID FROM YAZDIRMA_PARAMETRELERI WHERE Aciklama='T15 RAF'"));
                    // File.WriteAllText writes UTF-8 without a BOM, so "T15 etiket" is 10 bytes.
                    Assert.Equal(10, ((byte[])Deger(SqlHelper.SyncConn, $"SELECT Taslak FROM YAZDIRMA_PARAMETRELERI WHERE YazdirmaParametreID={parametreID}")).Length);
                }

                // The main window's start creates the unique index that refuses the second row.
                using (new FrmAnaForm())
                {
                }
                using (FrmSubeYazdirmaParametreleri frm = new FrmSubeYazdirmaParametreleri())
                {
                    Goster(frm);
                    // The same branch and parameter are added twice. The unique index refuses the
                    // second row, so exactly one row is left.
                    for (int i = 0; i < 2; i++)
                    {
                        Alan<LookUpEdit>(frm, "cmbSube").EditValue = subeID;
                        Alan<LookUpEdit>(frm, "cmbYazdirmaParametreleri").EditValue = parametreID;
                        Alan<LookUpEdit>(frm, "cmbYazdirmaParametreleriYerli").EditValue = parametreID;
                        Alan<CheckEdit>(frm, "chbSubedeAyarlansin").Checked = false;
                        Alan<ButtonEdit>(frm, "txtYaziciYolu").Text = "PRN-T15";
                        Alan<ComboBoxEdit>(frm, "cmbCokluEtiketTipi").SelectedIndex = 1;
                        Alan<CheckEdit>(frm, "chbDurum").Checked = true;
                        Db.CloseDialogs(() => Cagir(frm, "btnEkle_Click"));
                    }
                }
                // Expected: one row, the printer path entered, CokluEtiketTipi 1 from index 1, and
                // Synced 0 on a newly added row.
                Assert.Equal("1|PRN-T15|1|0", Deger(SqlHelper.SyncConn, $@"SELECT CAST(COUNT(1) AS nvarchar(5))+'|'+MAX(YaziciYolu)+'|'+CAST(MAX(CokluEtiketTipi) AS nvarchar(5))+'|'+
                                                                                 CAST(MAX(CAST(Synced AS int)) AS nvarchar(5))
                                                                          FROM SUBE_YAZDIRMA_PARAMETRELERI WHERE Fk_Sube={subeID}"));

                using (FrmSubeYazdirmaParametreleri frm = new FrmSubeYazdirmaParametreleri())
                {
                    Goster(frm);
                    Diyalogda<FrmSubeYazdirmaSecenekleri>(d =>
                    {
                        DevExpress.XtraGrid.Views.Grid.GridView gv = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(d, "gvYazdirmaListesi");
                        gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).First(i => "T15 ETİKET ŞUBE".Equals(gv.GetRowCellValue(i, "SubeAdi")));
                        Alan<SimpleButton>(d, "btnTamam").PerformClick();
                    }, () => Cagir(frm, "txtId_ButtonClick"));
                    Assert.Equal("PRN-T15", Alan<ButtonEdit>(frm, "txtYaziciYolu").Text);
                    Alan<ButtonEdit>(frm, "txtYaziciYolu").Text = "PRN-T15-2";
                    Db.CloseDialogs(() => Cagir(frm, "btnGuncelle_Click"));
                }
                Assert.Equal("PRN-T15-2", Deger(SqlHelper.SyncConn, $"SELECT YaziciYolu FROM SUBE_YAZDIRMA_PARAMETRELERI WHERE Fk_Sube={subeID}"));

                // Synced is forced to 1 so the last assert shows that updating the parameter
                // itself clears it on the branch rows.
                Calistir(SqlHelper.SyncConn, $"UPDATE SUBE_YAZDIRMA_PARAMETRELERI SET Synced=1 WHERE Fk_Sube={subeID}");
                using (FrmYazdirmaParametreleri frm = new FrmYazdirmaParametreleri())
                {
                    Goster(frm);
                    // No row was picked in this form, so the id of the row to update is put into
                    // the field the update reads.
                    typeof(FrmYazdirmaParametreleri).GetField("_YazdirmaParametreID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, parametreID);
                    Alan<ButtonEdit>(frm, "txtAciklama").Text = "T15 RAF BÜYÜK";
                    Alan<LookUpEdit>(frm, "cmbBarkodTipi").EditValue = 1;
                    Alan<ButtonEdit>(frm, "txtDosyaYolu").Text = yol;
                    Db.CloseDialogs(() => Cagir(frm, "btnGuncelle_Click"));
                }
                Assert.Equal("T15 RAF BÜYÜK", Deger(SqlHelper.SyncConn, $"SELECT Aciklama FROM YAZDIRMA_PARAMETRELERI WHERE YazdirmaParametreID={parametreID}"));
                // Updating the label template marks every branch row that uses it as not synced.
                Assert.False(Convert.ToBoolean(Deger(SqlHelper.SyncConn, $"SELECT Synced FROM SUBE_YAZDIRMA_PARAMETRELERI WHERE Fk_Sube={subeID}")));
            }
            finally
            {
                Calistir(SqlHelper.SyncConn, $"DELETE FROM SUBE_YAZDIRMA_PARAMETRELERI WHERE Fk_Sube={subeID}; DELETE FROM SUBELER WHERE SubeID={subeID}; " +
                    "DELETE FROM YAZDIRMA_PARAMETRELERI WHERE Aciklama LIKE 'T15 RAF%'");
                File.Delete(yol);
            }
        }

        [Fact]
        public void EvrakTaslagiIsAddedAndItsPathCannotBeReused()
        {
            string yol = Path.Combine(Path.GetTempPath(), "t15_evrak.repx");
            File.WriteAllText(yol, "T15 evrak");
            try
            {
                using (FrmEvrakYazdirmaParametreleri frm = new FrmEvrakYazdirmaParametreleri())
                {
                    Goster(frm);
                    Alan<ButtonEdit>(frm, "txtAciklama").Text = "T15 FATURA";
                    Alan<LookUpEdit>(frm, "cmbIslemTipi").EditValue = 3;
                    Alan<ButtonEdit>(frm, "txtDosyaYolu").Text = yol;
                    Alan<CheckEdit>(frm, "chbDurum").Checked = true;
                    typeof(FrmEvrakYazdirmaParametreleri).GetField("array", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, File.ReadAllBytes(yol));
                    Db.CloseDialogs(() => Cagir(frm, "btnEkle_Click"));
                }
                // IslemTipi 3 was picked at the top of this test. "T15 evrak" is 9 bytes.
                Assert.Equal("3|9", Deger(SqlHelper.SyncConn, "SELECT CAST(IslemTipi AS nvarchar(5))+'|'+CAST(DATALENGTH(Taslak) AS nvarchar(10)) FROM EVRAK_YAZDIRMA_PARAMETRELERI WHERE Aciklama='T15 FATURA'"));

                using (FrmEvrakYazdirmaParametreleri frm = new FrmEvrakYazdirmaParametreleri())
                {
                    Goster(frm);
                    ButtonEdit txtDosyaYolu = Alan<ButtonEdit>(frm, "txtDosyaYolu");
                    txtDosyaYolu.Text = yol;
                    Db.CloseDialogs(() => Cagir(frm, "txtDosyaYolu_Leave"));
                    // Leaving the path field with a path another template already uses empties the
                    // field.
                    Assert.Equal("", txtDosyaYolu.Text);
                }
            }
            finally
            {
                Calistir(SqlHelper.SyncConn, "DELETE FROM EVRAK_YAZDIRMA_PARAMETRELERI WHERE Aciklama='T15 FATURA'");
                File.Delete(yol);
            }
        }

        #endregion

        #region FrmAnaForm: Şubelere Kopyala, Etiket / Evrak Taslaklarını Yükle

        [Fact]
        public void SubelereKopyalaAndTaslakYuklemeFillWhatTheBranchesRead()
        {
            string etiket = Path.Combine(Path.GetTempPath(), "t15_yukle_etiket.repx");
            string evrak = Path.Combine(Path.GetTempPath(), "t15_yukle_evrak.repx");
            File.WriteAllText(etiket, "T15 yeni etiket");
            File.WriteAllText(evrak, "T15 yeni evrak");
            int kaynak = SubeEkle(983, "T15 KAYNAK"), hedef = SubeEkle(984, "T15 HEDEF");
            // t15_yok.repx is never created, so this row's template file does not exist when the
            // templates are loaded.
            Calistir(SqlHelper.SyncConn, $"INSERT INTO YAZDIRMA_PARAMETRELERI (Aciklama, TaslakDosyaYolu, Durum) VALUES ('T15 YÜKLE', '{etiket}', 1); " +
                $"INSERT INTO YAZDIRMA_PARAMETRELERI (Aciklama, TaslakDosyaYolu, Durum) VALUES ('T15 YÜKLE YOK', '{Path.Combine(Path.GetTempPath(), "t15_yok.repx")}', 1); " +
                $"INSERT INTO EVRAK_YAZDIRMA_PARAMETRELERI (Aciklama, TaslakDosyaYolu, Durum) VALUES ('T15 YÜKLE', '{evrak}', 1)");
            int parametreID = Convert.ToInt32(Deger(SqlHelper.SyncConn, "SELECT YazdirmaParametreID FROM YAZDIRMA_PARAMETRELERI WHERE Aciklama='T15 YÜKLE'"));
            Calistir(SqlHelper.SyncConn, "INSERT INTO SUBE_YAZDIRMA_PARAMETRELERI (Fk_Sube, Fk_YazdirmaParametresi, Fk_YerliYazdirmaParametresi, YaziciYolu, CokluEtiketTipi, Synced) " +
                $"VALUES ({kaynak}, {parametreID}, {parametreID}, 'PRN-KAYNAK', 2, 1)");
            try
            {
                using (FrmAnaForm frm = new FrmAnaForm())
                {
                    // The three answers are given in order to the three dialogs this command
                    // shows. The target branch then gets the source branch's printer path and
                    // label type.
                    Cevapla(() => Cagir(frm, "btnYazdirmaSubelereUygula_ItemClick"), "Yes", "No", "OK");
                    Assert.Equal($"{hedef}|PRN-KAYNAK|2", Deger(SqlHelper.SyncConn, $@"SELECT CAST(Fk_Sube AS nvarchar(10))+'|'+YaziciYolu+'|'+CAST(CokluEtiketTipi AS nvarchar(5))
                                                                                     FROM SUBE_YAZDIRMA_PARAMETRELERI WHERE Fk_Sube={hedef} AND Fk_YazdirmaParametresi={parametreID}"));

                    Cevapla(() => Cagir(frm, "btnTasarimlariYukle_ItemClick"), "Yes", "OK", "OK");
                    Assert.Equal("T15 yeni etiket", System.Text.Encoding.UTF8.GetString((byte[])Deger(SqlHelper.SyncConn, $"SELECT Taslak FROM YAZDIRMA_PARAMETRELERI WHERE YazdirmaParametreID={parametreID}")));
                    // The source row was inserted with Synced=1. After the templates are loaded,
                    // no branch row for this parameter stays synced.
                    Assert.Equal(0, Convert.ToInt32(Deger(SqlHelper.SyncConn, $"SELECT COUNT(1) FROM SUBE_YAZDIRMA_PARAMETRELERI WHERE Synced=1 AND Fk_YazdirmaParametresi={parametreID}")));

                    Cevapla(() => Cagir(frm, "btnEvrakTaslakDosyalariniYukle_ItemClick"), "Yes", "OK");
                    Assert.Equal("T15 yeni evrak", System.Text.Encoding.UTF8.GetString((byte[])Deger(SqlHelper.SyncConn, "SELECT Taslak FROM EVRAK_YAZDIRMA_PARAMETRELERI WHERE Aciklama='T15 YÜKLE'")));
                }
            }
            finally
            {
                Calistir(SqlHelper.SyncConn, $"DELETE FROM SUBE_YAZDIRMA_PARAMETRELERI WHERE Fk_YazdirmaParametresi={parametreID} OR Fk_Sube IN ({kaynak},{hedef}); DELETE FROM SUBELER WHERE SubeID IN ({kaynak},{hedef}); " +
                    "DELETE FROM YAZDIRMA_PARAMETRELERI WHERE Aciklama LIKE 'T15 YÜKLE%'; DELETE FROM EVRAK_YAZDIRMA_PARAMETRELERI WHERE Aciklama='T15 YÜKLE'");
                File.Delete(etiket);
                File.Delete(evrak);
            }
        }

        #endregion

        #region Excel

        [Fact]
        public void BothExcelExportsWriteTheGridToAWorkbook()
        {
            // Both files are opened with ClosedXML, so both must hold an OpenXML workbook whatever
            // the extension.
            string yol1 = Path.Combine(Path.GetTempPath(), "t15_aktar1.xlsx"), yol2 = Path.Combine(Path.GetTempPath(), "t15_aktar2.xls");
            using (Form frm = new Form())
            {
                // Without the empty new-row line, the two data rows become sheet rows 2 and 3,
                // under the header row.
                DataGridView dgv = new DataGridView { AllowUserToAddRows = false };
                frm.Controls.Add(dgv);
                dgv.Columns.Add("clmStok", "Stok");
                dgv.Columns.Add("clmTutar", "Tutar");
                dgv.Rows.Add("ELMA", "28,8");
                dgv.Rows.Add("ARMUT", "3");
                Goster(frm);
                try
                {
                    DataGridViewExtensions.ExportDataGridViewToExcel(dgv, yol1);
                    Db.CloseDialogs(() => ExcelExport.DataGridViewToExcel(dgv, yol2, true, true, true));
                    foreach (string yol in new[] { yol1, yol2 })
                    {
                        using (FileStream fs = File.OpenRead(yol))
                        using (XLWorkbook wb = new XLWorkbook(fs))
                        {
                            IXLWorksheet ws = wb.Worksheet(1);
                            Assert.Equal("Stok|Tutar|ELMA|ARMUT", string.Join("|", new[] { "A1", "B1", "A2", "A3" }.Select(a => ws.Cell(a).GetString())));
                            // The texts are read as Excel reads them typed in tr-TR: "28,8" is the number 28.8, not 28 August.
                            Assert.Equal(XLDataType.Number, ws.Cell("B2").DataType);
                            Assert.Equal(new[] { 28.8, 3 }, new[] { "B2", "B3" }.Select(a => ws.Cell(a).GetDouble()));
                        }
                    }
                }
                finally
                {
                    File.Delete(yol1);
                    File.Delete(yol2);
                }
            }
        }

        #endregion

        /// <summary>Runs ac, answering each message box it shows with the next button text.</summary>
        static void Cevapla(Action ac, params string[] cevaplar)
        {
            // The timer is the WinForms one, so it ticks on the UI thread, and it does so only
            // while ac is inside a message loop such as a modal dialog. If ac shows no dialog it
            // never ticks, sira stays 0 and the closing assert fails.
            int sira = 0;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Every tick answers every modal form open at that moment. The list is copied
                    // first because clicking or closing a form changes Application.OpenForms while
                    // it is being walked.
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Once the answers run out, cevap is "". No button text matches that, so
                        // an extra dialog is closed instead of answered, and sira no longer moves.
                        string cevap = sira < cevaplar.Length ? cevaplar[sira++] : "";
                        // Buttons are matched by their text with the mnemonic '&' removed, so
                        // "&Yes" matches "Yes".
                        Button b = dlg.Controls.OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == cevap);
                        if (b != null) b.PerformClick(); else dlg.Close();
                    }
                };
                timer.Start();
                ac();
            }
            // This fails when fewer dialogs appeared than answers were given. Extra dialogs do not
            // fail the test; they are just closed.
            Assert.Equal(cevaplar.Length, sira);
        }

        /// <summary>Runs ac, which shows a modal dialog, and does islem on the first T that opens.</summary>
        static void Diyalogda<T>(Action<T> islem, Action ac) where T : Form
        {
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only a modal T counts. Until one is open, each tick returns and waits for
                    // the next 200 ms.
                    T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                    if (dlg == null) return;
                    // The timer stops before islem runs, so islem runs once. Otherwise a tick
                    // reached while islem pumps messages (for example through PerformClick) would
                    // run it again. islem must close the dialog itself, or ac never returns.
                    timer.Stop();
                    islem(dlg);
                };
                timer.Start();
                ac();
            }
        }

        static int SubeEkle(int subeNo, string subeAdi)
        {
            // SubeNo doubles as DepoSiraNo. The ID is read back by SubeNo, so each test uses its
            // own number (981 to 984), and that number must not already be in SUBELER.
            Calistir(SqlHelper.SyncConn, $"INSERT INTO SUBELER (SubeNo, SubeAdi, DepoSiraNo) VALUES ({subeNo}, '{subeAdi}', {subeNo})");
            return Convert.ToInt32(Deger(SqlHelper.SyncConn, $"SELECT SubeID FROM SUBELER WHERE SubeNo={subeNo}"));
        }

        static void Sec(ComboBox cmb, object deger)
        {
            // Items are compared by their ToString, so an int matches a short or byte stored in
            // ListItem.Value. A value not in the list gives -1, which clears the selection instead
            // of throwing. Every item must be a ListItem or the cast throws.
            cmb.SelectedIndex = cmb.Items.Cast<ListItem>().ToList().FindIndex(i => i.Value.ToString() == deger.ToString());
        }

        static void HucreYaz(DataGridView dgv, int satir, string kolon, string deger)
        {
            // BeginEdit(true) selects the cell text, the editing control's text is replaced, and
            // EndEdit commits it as a user edit would.
            dgv.CurrentCell = dgv[kolon, satir];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = deger;
            dgv.EndEdit();
            // The grid saves the row once the edit has finished.
            Application.DoEvents();
        }

        static void SatiraTikla(Form frm, string grid, int satir)
        {
            DataGridView dgv = Alan<DataGridView>(frm, grid);
            Rectangle r = dgv.GetRowDisplayRectangle(satir, false);
            // The form's MouseDown handler is called directly with a null sender and a click at
            // the centre of the row. The row must be on screen, since the display rectangle of a
            // hidden row is empty.
            Cagir(frm, grid + "_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
        }

        static void Goster(Form frm)
        {
            // DoEvents lets Load and the other queued messages run, so combos and grids are filled
            // before the test reads them.
            frm.Show();
            Application.DoEvents();
        }

        static void Cagir(Form frm, string metot, object sender = null, EventArgs e = null)
        {
            MethodInfo mi = frm.GetType().GetMethod(metot, BindingFlags.Instance | BindingFlags.NonPublic);
            // Handlers are private instance methods taking (sender, e). When no e is given,
            // EventArgs.Empty is passed only if the second parameter is exactly EventArgs. For
            // derived types, such as item-click or button-press arguments, null is passed, so the
            // handler must not read e. A name that matches no method makes mi null and the call
            // throws. An exception thrown by the handler arrives wrapped in
            // TargetInvocationException.
            mi.Invoke(frm, new object[] { sender, e ?? (mi.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null) });
        }

        static T Alan<T>(object nesne, string ad)
        {
            // Designer controls are private instance fields, found by their exact name. The cast
            // throws if the field holds another type.
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(nesne);
        }

        static void Calistir(DBManager baglanti, string sql)
        {
            // No parameters are used: every value is written into the SQL text.
            baglanti.CreateParameters(0);
            baglanti.ExecuteNonQuery(CommandType.Text, sql);
        }

        static object Deger(DBManager baglanti, string sql)
        {
            // ExecuteScalar returns the first column of the first row, so a query matching several
            // rows gives only the first.
            baglanti.CreateParameters(0);
            return baglanti.ExecuteScalar(CommandType.Text, sql);
        }
    }
}
