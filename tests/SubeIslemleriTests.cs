using System;
using System.Data;
using System.Data.SqlClient;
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
    /// "Şube İşlemleri" screens, opened as the ribbon opens them, on branch T13 (SubeNo 913, depot 913), its user and the
    /// Mikro stocks T13-S1..S3 of shelf T13R; every test adds its own rows and the class removes them.
    /// </summary>
    [Collection("SyncMerkez")]
    public class SubeIslemleriTests : IDisposable
    {
        readonly int subeID;
        readonly int kullaniciID;
        /// <summary>
        /// The server's date, so rows dated from it line up with the date the database itself sees.
        /// </summary>
        readonly DateTime bugun = SqlHelper.GetServerToday(true);

        public SubeIslemleriTests()
        {
            // Removes rows left by a run that stopped before Dispose, so SubeNo 913 and user 't13'
            // exist once and the lookups below return a single ID.
            Temizle();
            Sync(@"INSERT INTO SUBELER (SubeNo, SubeAdi, DepoSiraNo) VALUES (913, 'T13 ŞUBE', 913);
                   INSERT INTO KULLANICILAR (AdSoyad, KullaniciAdi) VALUES ('T13 Kullanıcı', 't13')");
            Mikro(@"INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (913, 'T13 DEPO');
                    INSERT INTO STOK_REYONLARI (ryn_kod, ryn_ismi) VALUES ('T13R', 'T13 REYON');
                    INSERT INTO STOKLAR (sto_kod, sto_isim, sto_reyon_kodu) VALUES ('T13-S1', 'T13 ELMA', 'T13R'), ('T13-S2', 'T13 ARMUT', 'T13R')");
            subeID = Convert.ToInt32(Deger(SqlHelper.SyncConn, "SELECT SubeID FROM SUBELER WHERE SubeNo=913"));
            kullaniciID = Convert.ToInt32(Deger(SqlHelper.SyncConn, "SELECT KullaniciID FROM KULLANICILAR WHERE KullaniciAdi='t13'"));
        }

        public void Dispose()
        {
            Temizle();
        }

        static void Temizle()
        {
            // Log rows that point at the branch go before SUBELER. 9131 is the second branch added
            // by the order-quantity test. On the Mikro side, prices, movements and barcodes go
            // before the stocks, and the shelf and depot go after them. Only movements of series
            // T13 are removed.
            Sync(@"DELETE FROM GIRIS_LOGLARI WHERE Fk_SubeID IN (SELECT SubeID FROM SUBELER WHERE SubeNo=913);
                   DELETE FROM ISLEM_LOGLARI WHERE Fk_SubeID IN (SELECT SubeID FROM SUBELER WHERE SubeNo=913);
                   DELETE FROM SIPARIS_GRUPLARI WHERE GrupIsmi='T13 GRUP';
                   DELETE FROM SUBELER WHERE SubeNo IN (913, 9131);
                   DELETE FROM KULLANICILAR WHERE KullaniciAdi='t13'");
            Mikro(@"DELETE FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod LIKE 'T13-%';
                    DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri='T13';
                    DELETE FROM BARKOD_TANIMLARI WHERE bar_stokkodu LIKE 'T13-%';
                    DELETE FROM CARI_HESAP_HAREKETLERI WHERE cha_evrakno_seri LIKE 'T13%';
                    DELETE FROM CARI_HESAPLAR WHERE cari_kod LIKE 'T13%';
                    DELETE FROM CARI_HESAP_ADRESLERI WHERE adr_cari_kod LIKE 'T13%';
                    DELETE FROM SORUMLULUK_MERKEZLERI WHERE som_kod LIKE 'T13%';
                    DELETE FROM STOK_SATIS_FIYAT_LISTE_TANIMLARI WHERE sfl_sirano=9;
                    DELETE FROM STOKLAR WHERE sto_kod LIKE 'T13-%';
                    DELETE FROM STOK_REYONLARI WHERE ryn_kod='T13R';
                    DELETE FROM DEPOLAR WHERE dep_no=913");
            // The notes table exists only once its script has run. The OBJECT_ID guard keeps
            // cleanup from failing where it does not.
            Mikro("IF OBJECT_ID('dbo.DINAMIK_STOK_NOTLARI','U') IS NOT NULL DELETE FROM DINAMIK_STOK_NOTLARI WHERE Aciklama LIKE 'T13%'");
        }

        [Fact]
        public void SonGuncellemelerMarksTheTransfersOlderThanTheLastStockChange()
        {
            // The newest change over all stock cards, the ones added here included.
            DateTime sonStok = Convert.ToDateTime(Deger(SqlHelper.UzakMikroConn, "SELECT MAX(sto_lastup_date) FROM STOKLAR"));
            // Operation 1 is logged an hour after that change and operation 2 a day before it.
            // Only the till column turns GreenYellow. The other two, one of which has no log at
            // all, stay OrangeRed.
            Log(1, sonStok.AddHours(1), "");
            Log(2, sonStok.AddDays(-1), "");

            using (FrmSonGuncellemelerRaporu frm = Ac<FrmSonGuncellemelerRaporu>())
            {
                // The timer's tick handler is invoked directly instead of waiting for the timer.
                Cagir(frm, "tmrSonIslemTarihleriniGetir_Tick");
                DataGridViewRow satir = Alan<DataGridView>(frm, "dgvSonIslemTarihleri").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["clmSubeAdi"].Value.ToString() == "T13 ŞUBE");
                // The 5 ms tolerance absorbs sub-second rounding of the stored time.
                Assert.Equal(sonStok.AddHours(1), Convert.ToDateTime(satir.Cells["clmSonKasaAktarimTarihi"].Value), TimeSpan.FromMilliseconds(5));
                Assert.Equal(new[] { Color.GreenYellow, Color.OrangeRed, Color.OrangeRed },
                    new[] { "clmSonKasaAktarimTarihi", "clmSonTeraziAktarimTarihi", "clmSonEtiketBasimTarihi" }.Select(k => satir.Cells[k].Style.BackColor).ToArray());
            }
        }

        [Fact]
        public void GirisLoglariListsTheLoginsOfTheChosenDays()
        {
            // Only today's login at 23:00 falls in the screen's default range. Yesterday's row
            // with database code 02 is left out.
            Sync(@"INSERT INTO GIRIS_LOGLARI (Fk_SubeID, Fk_KullaniciID, VeritabaniKodu, GirisTarihi)
                   VALUES (@P0, @P1, '01', @P2), (@P0, @P1, '02', @P3)", subeID, kullaniciID, bugun.AddHours(23), bugun.AddDays(-1));

            using (FrmGirisLoglari frm = Ac<FrmGirisLoglari>())
            {
                Cagir(frm, "btnRaporla_Click");
                Assert.Equal(new[] { "T13 ŞUBE|T13 Kullanıcı|01" }, Satirlar(Alan<DataGridView>(frm, "dgvGirisLoglari"), "SubeAdi", "KullaniciAdSoyad", "VeritabaniKodu"));
            }
        }

        [Fact]
        public void IslemLoglariNamesTheOperationAndTheLabelledAccount()
        {
            // Operation 4 is shown as "Cari Etiket Basımı", with the account code turned into a
            // sentence. Operation 1 is shown as "Kasa Aktarımı", with its text as logged.
            Log(4, bugun.AddHours(9), "T13C");
            Log(1, bugun.AddHours(10), "T13 kasa");

            using (FrmIslemLoglari frm = Ac<FrmIslemLoglari>())
            {
                Cagir(frm, "btnRaporla_Click");
                // The 10:00 row comes before the 09:00 row: newest first.
                Assert.Equal(new[] { "T13 ŞUBE|T13 Kullanıcı|Kasa Aktarımı|T13 kasa", "T13 ŞUBE|T13 Kullanıcı|Cari Etiket Basımı|T13C cari koduna ait etiket bastırıldı." },
                    Satirlar(Alan<DataGridView>(frm, "dgvIslemLoglari"), "SubeAdi", "KullaniciAdSoyad", "IslemAciklamasi", "IslemDetayi"));
            }
        }

        [Fact]
        public void AktarilmayanStokKartlariListsActiveCardsChangedAfterTheLastTillTransfer()
        {
            // Last till transfer two days ago. S1 changed a day before it and is not listed. S2
            // changed an hour after it and is listed. S3 changed now but is passive, so it is left
            // out.
            DateTime aktarim = bugun.AddDays(-2);
            Log(1, aktarim, "");
            Mikro(@"UPDATE STOKLAR SET sto_lastup_date=@P0 WHERE sto_kod='T13-S1';
                    UPDATE STOKLAR SET sto_lastup_date=@P1 WHERE sto_kod='T13-S2';
                     INSERT INTO STOKLAR (sto_kod, sto_isim, sto_pasif_fl, sto_lastup_date) VALUES ('T13-S3', 'T13 PASİF', 1, GETDATE());
                     INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu) VALUES ('8690000000913', 'T13-S2');
                     INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod, sfiyat_listesirano, sfiyat_deposirano, sfiyat_fiyati)
                    VALUES ('T13-S2', 1, 913, 12.5), ('T13-S2', 1, 0, 99)", aktarim.AddDays(-1), aktarim.AddHours(1));

            using (FrmAktarilmayanStokKartlari frm = Ac<FrmAktarilmayanStokKartlari>())
            {
                Sec(Alan<ComboBox>(frm, "cmbSube"), subeID);
                Cagir(frm, "btnRaporla_Click");
                // fiyat1 is S2's list 1 price for depot 913, the branch's depot, not the general
                // 99.
                Assert.Equal(new[] { "T13-S2|8690000000913|12.5" }, Satirlar(Alan<DataGridView>(frm, "dgvStokKartlari"), "sto_kod", "bar_kodu", "fiyat1"));
                Assert.Equal(aktarim.ToString("dd.MM.yyyy HH:mm:ss"), Alan<Label>(frm, "lblSonKasaAktarimTarihi2").Text);
                Assert.Equal(Color.DarkRed, Alan<Label>(frm, "lblSonKasaAktarimTarihi2").ForeColor);
            }
        }

        [Fact]
        public void SiparisMiktarlariOpensTheReportWithTheGroupAndTheCheckedBranches()
        {
            // The second branch shares depot 913 but stays unchecked, so @SubeNumaralari carries
            // only 913.
            Sync(@"INSERT INTO SIPARIS_GRUPLARI (GrupIsmi, MikroKaynakDepoNo) VALUES ('T13 GRUP', 913);
                   INSERT INTO SUBELER (SubeNo, SubeAdi, DepoSiraNo) VALUES (9131, 'T13 İKİNCİ ŞUBE', 913)");
            int grupID = Convert.ToInt32(Deger(SqlHelper.SyncConn, "SELECT GrupID FROM SIPARIS_GRUPLARI WHERE GrupIsmi='T13 GRUP'"));

            // The report viewer opens as an MDI child, so an MDI container is needed to find it
            // through MdiChildren afterwards.
            using (Form ana = new Form { IsMdiContainer = true })
            {
                ana.Show();
                FrmSiparisMiktarlari frm = new FrmSiparisMiktarlari { MdiParent = ana };
                frm.Show();
                // Lets Load run, so the group combo and the branch list are filled before they are
                // used.
                Application.DoEvents();
                Sec(Alan<ComboBox>(frm, "cmbSiparisGrubu"), grupID);
                CheckedListBox subeler = Alan<CheckedListBox>(frm, "clbSube");
                subeler.SetItemChecked(subeler.Items.Cast<ListItem>().ToList().FindIndex(i => i.Text == "T13 ŞUBE"), true);
                Cagir(frm, "btnRaporla_Click");

                FrmRaporGoruntuleyici rapor = ana.MdiChildren.OfType<FrmRaporGoruntuleyici>().Single();
                CrystalDecisions.CrystalReports.Engine.ReportDocument belge = (CrystalDecisions.CrystalReports.Engine.ReportDocument)rapor.crystalReportViewer1.ReportSource;
                Assert.Equal("SiparisMiktarlari", belge.ReportName);
                Assert.Equal($"{Ayarlar.MikroSysVeritabaniAdi}|01|{grupID}|True|913|T13 GRUP",
                    string.Join("|", new[] { "@SysVeritabaniAdi", "@VeritabaniKodu", "@GrupID", "@SubeKriteri", "@SubeNumaralari", "GrupIsmi" }
                        .Select(p => ((CrystalDecisions.Shared.ParameterDiscreteValue)belge.ParameterFields[p].CurrentValues[0]).Value)));
            }
        }

        [Fact]
        public void TopluFiyatDegisikligiSavesEditedPricesAndNotesIntoThePriceList()
        {
            // The DinamikStokNotlari script runs as one batch through EXEC before the screen
            // opens.
            SqlHelper.UzakMikroConn.CreateParameters(1);
            SqlHelper.UzakMikroConn.AddParameters(0, "@AlterSPQuery", SyncMerkez.Properties.Resources.DinamikStokNotlari);
            SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "EXEC(@AlterSPQuery)");
            // S1 in list 2: general 9, depot 913 at 10. The list 1 row at 50 belongs to another
            // list and must survive the save untouched.
            Mikro(@"INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod, sfiyat_listesirano, sfiyat_deposirano, sfiyat_fiyati)
                    VALUES ('T13-S1', 2, 0, 9), ('T13-S1', 2, 913, 10), ('T13-S1', 1, 913, 50)");

            using (FrmTopluFiyatDegisikligi frm = Ac<FrmTopluFiyatDegisikligi>())
            {
                DataGridView dgv = Listele(frm);
                // S2 (T13 ARMUT) comes before S1 (T13 ELMA). The empty fields are prices that have
                // no row.
                Assert.Equal(new[] { "T13-S2||", "T13-S1|9|10" }, Satirlar(dgv, "StokKodu", "Depo000", "Depo913"));

                // S1: general price removed, depot price changed; S2: a depot price and a note added.
                dgv.Rows[1].Cells["clmDepo000"].Value = DBNull.Value;
                dgv.Rows[1].Cells["clmDepo913"].Value = 11.0;
                dgv.Rows[0].Cells["clmDepo913"].Value = 7.0;
                dgv.Rows[0].Cells["clmAciklama"].Value = "T13 not";
                Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));

                // Clearing S1's general price deletes its depot-0 row. S2 gets only a depot 913
                // row at 7, with no general row.
                Assert.Equal(new[] { "T13-S1|2|913|11", "T13-S1|1|913|50", "T13-S2|2|913|7" }, MikroSatirlar(
                    "SELECT sfiyat_stokkod, sfiyat_listesirano, sfiyat_deposirano, sfiyat_fiyati FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod LIKE 'T13-%' ORDER BY sfiyat_stokkod, sfiyat_listesirano DESC"));
                dgv = Listele(frm);
                // The note comes back on a fresh listing, so it was stored, not only kept in the
                // grid.
                Assert.Equal(new[] { "T13-S2||7|T13 not", "T13-S1||11|" }, Satirlar(dgv, "StokKodu", "Depo000", "Depo913", "Aciklama"));
            }
        }

        /// <summary>Shelf T13R, price list 2.</summary>
        static DataGridView Listele(FrmTopluFiyatDegisikligi frm)
        {
            Alan<ComboBox>(frm, "cmbGrupTuru").SelectedIndex = 0;
            Sec(Alan<ComboBox>(frm, "cmbGrup"), "T13R");
            Alan<ComboBox>(frm, "cmbSatisFiyati").SelectedIndex = 1;
            Cagir(frm, "btnListele_Click");
            return Alan<DataGridView>(frm, "dgvFiyatlar");
        }

        [Fact]
        public void EvrakFiyatDegisikligiPricesADeliveryNoteAndSavesTheNewPrices()
        {
            // Delivery note T13-5: 10 x S1 for 100 and 4 x S2 for 40 (cost 10 each); list 9 (VAT excluded) has S1 at 15 in general.
            Mikro(@"INSERT INTO STOK_SATIS_FIYAT_LISTE_TANIMLARI (sfl_sirano, sfl_aciklama, sfl_kdvdahil) VALUES (9, 'T13 LİSTE', 0);
                    INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod, sfiyat_listesirano, sfiyat_deposirano, sfiyat_fiyati) VALUES ('T13-S1', 9, 0, 15);
                    INSERT INTO STOK_HAREKETLERI (sth_stok_kod, sth_tarih, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_evrakno_seri, sth_evrakno_sira, sth_satirno, sth_miktar, sth_tutar)
                    VALUES ('T13-S1', GETDATE(), 0, 0, 13, 0, 'T13', 5, 0, 10, 100), ('T13-S2', GETDATE(), 0, 0, 13, 0, 'T13', 5, 1, 4, 40)");

            using (FrmEvrakFiyatDegisikligi frm = Ac<FrmEvrakFiyatDegisikligi>())
            {
                Alan<DevExpress.XtraEditors.ComboBoxEdit>(frm, "cmbDocumentType").SelectedIndex = 1;
                Alan<DevExpress.XtraEditors.LookUpEdit>(frm, "cmbSatisFiyati").EditValue = 9;
                Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtSerial").EditValue = "T13";
                Alan<DevExpress.XtraEditors.ButtonEdit>(frm, "txtDocumentNo").EditValue = "5";
                Cagir(frm, "btnSorgula_Click");
                DevExpress.XtraGrid.Views.Grid.GridView gv = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetaylar");
                // Entry price is amount over quantity: 100 / 10 = 10 and 40 / 4 = 10. Only S1 has
                // a list 9 price, so the margin is (15 - 10) / 10 = 50 %. S2's old price and
                // margin stay empty.
                Assert.Equal(new[] { "T13-S1|10|15|50", "T13-S2|10||" }, Hucreler(gv, "StokKodu", "GirisFiyati", "EskiFiyati", "KarOrani"));

                // S1 gets 18 typed as its price, S2 a 20 % margin.
                Duzenle(frm, gv, 0, "YeniFiyati", 18.0);
                Duzenle(frm, gv, 1, "KarOrani", 20.0);
                Db.CloseDialogs(() => Cagir(frm, "btnSave_Click"));

                Cagir(frm, "btnSorgula_Click");
                // After the save, the old price column holds the prices just written: 18 and 12.
                Assert.Equal(new[] { "T13-S1|18", "T13-S2|12" }, Hucreler(gv, "StokKodu", "EskiFiyati"));
            }
        }

        [Fact]
        public void EvrakFiyatDegisikligiPicksAPurchaseInvoiceFromTheList()
        {
            // Invoice T13F-7 of supplier T13C: 3 x S1 for 36 (cost 12); list 9 has S1 at 15.
            Guid fatura = Guid.NewGuid();
            Mikro(@"INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('T13C', 'T13 TEDARİKÇİ');
                    INSERT INTO STOK_SATIS_FIYAT_LISTE_TANIMLARI (sfl_sirano, sfl_aciklama, sfl_kdvdahil) VALUES (9, 'T13 LİSTE', 0);
                    INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod, sfiyat_listesirano, sfiyat_deposirano, sfiyat_fiyati) VALUES ('T13-S1', 9, 0, 15);
                    INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_evrak_tip, cha_tip, cha_cinsi, cha_evrakno_seri, cha_evrakno_sira, cha_tarihi, cha_kod, cha_meblag)
                    VALUES (@P0, 0, 1, 6, 'T13F', 7, GETDATE(), 'T13C', 36);
                    INSERT INTO STOK_HAREKETLERI (sth_stok_kod, sth_tarih, sth_tip, sth_evraktip, sth_evrakno_seri, sth_evrakno_sira, sth_miktar, sth_tutar, sth_fat_uid)
                    VALUES ('T13-S1', GETDATE(), 0, 3, 'T13', 7, 3, 36, @P0)", fatura);

            using (FrmEvrakFiyatDegisikligi frm = Ac<FrmEvrakFiyatDegisikligi>())
            {
                Alan<DevExpress.XtraEditors.LookUpEdit>(frm, "cmbSatisFiyati").EditValue = 9;
                Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtSerial").EditValue = "T13";
                string[] liste = null;
                // The list dialog is modal, so the button handler does not return until it closes.
                // A WinForms timer still ticks inside the modal loop. It picks the first row,
                // presses Accept, and stops once it has found the dialog.
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // Only a modal FrmList counts; until one is open, the tick does nothing.
                        FrmList dlg = Application.OpenForms.OfType<FrmList>().FirstOrDefault(f => f.Modal);
                        if (dlg == null) return;
                        timer.Stop();
                        liste = Satirlar(dlg.dgvSelectionList, "SERİ", "SIRA NO", "CARİ KODU", "CARİ ÜNVANI", "TUTAR");
                        dlg.dgvSelectionList.ClearSelection();
                        dlg.dgvSelectionList.Rows[0].Selected = true;
                        ((IButtonControl)dlg.AcceptButton).PerformClick();
                    };
                    timer.Start();
                    Cagir(frm, "txtDocumentNo_ButtonClick");
                }
                Assert.Equal(new[] { "T13F|7|T13C|T13 TEDARİKÇİ|36" }, liste);
                // Picking the invoice overwrites the typed series with the invoice's own series
                // T13F and its number 7.
                Assert.Equal("T13F|7", Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtSerial").EditValue + "|" + Alan<DevExpress.XtraEditors.ButtonEdit>(frm, "txtDocumentNo").EditValue);

                Cagir(frm, "btnSorgula_Click");
                // Cost is 36 / 3 = 12, and the margin is (15 - 12) / 12 = 25 %.
                Assert.Equal(new[] { "T13-S1|3|12|15|25" }, Hucreler(Alan<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvDetaylar"), "StokKodu", "EvrakMiktari", "GirisFiyati", "EskiFiyati", "KarOrani"));
            }
        }

        /// <summary>Types a value into a cell of the grid and leaves the editor, as the user does.</summary>
        static void Duzenle(Form frm, DevExpress.XtraGrid.Views.Grid.GridView gv, int satir, string alan, object deger)
        {
            // The current cell is set on the inner DataGridView, found by the column whose Tag
            // carries the GridColumn of the field. This way the HiddenEditor handler sees the
            // edited row and field.
            DataGridView grid = Alan<DataGridView>(Alan<DevExpress.XtraGrid.GridControl>(frm, "gcDetaylar"), "Grid");
            grid.CurrentCell = grid.Rows[satir].Cells.Cast<DataGridViewCell>().Single(c => (c.OwningColumn.Tag as DevExpress.XtraGrid.Columns.GridColumn)?.FieldName == alan);
            gv.SetRowCellValue(satir, alan, deger);
            // The editor is never really opened, so its HiddenEditor handler is invoked by hand.
            Cagir(frm, "gvDetaylar_HiddenEditor");
        }

        [Fact]
        public void TarihBazindaCariHareketleriListsTheMovementsChangedInTheRange()
        {
            // Voucher T13A/1 has two lines, 100 + 20, shown as one row of 120. T13A/2 last changed
            // three days ago, outside the default range.
            Mikro(@"INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('T13C', 'T13 TEDARİKÇİ');
                    INSERT INTO CARI_HESAP_HAREKETLERI (cha_evrak_tip, cha_evrakno_seri, cha_evrakno_sira, cha_tarihi, cha_tip, cha_cari_cins, cha_kod, cha_meblag, cha_lastup_date) VALUES
                    (0, 'T13A', 1, @P0, 1, 0, 'T13C', 100, GETDATE()), (0, 'T13A', 1, @P0, 1, 0, 'T13C', 20, GETDATE()),
                    (0, 'T13A', 2, @P0, 1, 0, 'T13C', 70, @P1)", bugun, bugun.AddDays(-3));

            using (FrmTarihBazindaCariHareketleri frm = Ac<FrmTarihBazindaCariHareketleri>())
            {
                Cagir(frm, "btnRaporla_Click");
                DataGridView dgv = Alan<DataGridView>(frm, "dgvCariHareketleri");
                Assert.Equal(new[] { "T13A|1|Cari Hesap|T13 TEDARİKÇİ|120|Alacak" },
                    Satirlar(dgv, "EvrakNoSeri", "EvrakNoSira", "CariCinsi", "CariIsmi", "Meblag", "HareketTipi").Where(s => s.StartsWith("T13")).ToArray());
            }
        }

        [Fact]
        public void SorumlulukMerkeziMasrafHareketleriTotalsTheCentresExpenseVouchers()
        {
            // Only vouchers of type 37 for centre T13M count: 100 + 50.25 = 150.25. The type 0 row
            // and the T13N row stay out.
            Mikro(@"INSERT INTO SORUMLULUK_MERKEZLERI (som_kod, som_isim) VALUES ('T13M', 'T13 MERKEZ'), ('T13N', 'T13 DİĞER');
                    INSERT INTO CARI_HESAP_HAREKETLERI (cha_evrak_tip, cha_evrakno_seri, cha_evrakno_sira, cha_tarihi, cha_srmrkkodu, cha_meblag) VALUES
                    (37, 'T13M', 1, @P0, 'T13M', 100), (37, 'T13M', 1, @P0, 'T13M', 50.25), (0, 'T13M', 2, @P0, 'T13M', 70), (37, 'T13M', 3, @P0, 'T13N', 30)", bugun);

            using (FrmSorumlulukMerkeziMasrafHareketleri frm = Ac<FrmSorumlulukMerkeziMasrafHareketleri>())
            {
                Sec(Alan<ComboBox>(frm, "cmbSrmMer"), "T13M");
                Cagir(frm, "btnRaporla_Click");
                Assert.Equal(new[] { "T13M|1|T13M|T13 MERKEZ|150.25" },
                    Satirlar(Alan<DataGridView>(frm, "dgvMasrafHareketleri"), "EvrakNoSeri", "EvrakNoSira", "SorumlulukMerkeziKodu", "SorumlulukMerkeziAdi", "Meblag"));
                // The label uses a comma separator, unlike the invariant 150.25 that Yazi gives
                // for the grid value.
                Assert.Equal("Toplam Tutar: 150,25 TL", Alan<Label>(frm, "lblToplamTutar").Text);
            }
        }

        [Fact]
        public void EnposCariKartAktarimiWritesChangedCustomerCardsIntoEnpos()
        {
            // Same server and login as Sync, with the ENPOS catalogue.
            string enposConnStr = new SqlConnectionStringBuilder(Ayarlar.SyncConnStr) { InitialCatalog = "ENPOS" }.ConnectionString;
            IniFile ini = new IniFile(Application.StartupPath + @"\SyncMerkez.ini");
            // Saving moves this INI value forward, so it is kept here and written back in finally.
            string sonGuncelleme = ini.IniReadValue("EnposCariKartAktarimi", "SonGuncellemeTarihi");
            // The setter is private and static, so it is set by reflection to point the form at
            // that catalogue.
            typeof(Ayarlar).GetProperty("EnposConnectionString", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, enposConnStr);
            Mikro(@"INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_unvan2, cari_vdaire_adi, cari_vdaire_no, cari_POS_ongIskOran, cari_satis_fk, cari_CepTel, cari_EMail, cari_fatura_adres_no)
                    VALUES ('T13E', 'DEMİR', 'ALİ', 'ŞEHİTKAMİL', '9876543210', 3, 2, '05321234567', 'ali@ornek.com', 1);
                    INSERT INTO CARI_HESAP_ADRESLERI (adr_cari_kod, adr_adres_no, adr_cadde, adr_sokak, adr_il, adr_ilce, adr_tel_ulke_kodu, adr_tel_bolge_kodu, adr_tel_no1)
                    VALUES ('T13E', 1, 'İpek Yolu', 'No:13', 'GAZİANTEP', 'ŞEHİTKAMİL', '90', '342', '1112233')");
            try
            {
                // Also removed before the run, so a row left by an earlier run cannot stand in for
                // the one this save writes.
                Enpos("DELETE FROM POS_CARIADRES WHERE Musteri_Kodu='T13E'; DELETE FROM POS_CARI WHERE Musteri_Kodu='T13E'");
                using (SyncMerkez.FrmEnposCariKartAktarimi frm = new SyncMerkez.FrmEnposCariKartAktarimi(false))
                {
                    frm.Show();
                    Application.DoEvents();
                    // A start in 2000 or before writes the full card tables.
                    Alan<DevExpress.XtraEditors.DateEdit>(frm, "dtpRecDateBeginning").DateTime = new DateTime(2000, 1, 1);
                    Cagir(frm, "btnRefreshMikroCurrents_Click");
                    // Save(false) is invoked directly rather than through a button.
                    frm.GetType().GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { false });
                }
                // Street and door are joined with a space. The phone is country + area + number:
                // "90" + "342" + "1112233" gives 903421112233. First name comes from cari_unvan2
                // and surname from cari_unvan1.
                Assert.Equal("ALİ|DEMİR|İpek Yolu No:13|GAZİANTEP|ŞEHİTKAMİL|903421112233|ŞEHİTKAMİL|9876543210|3|2|05321234567|ali@ornek.com|ALİ",
                    Enpos(@"SELECT C.Musteri_Adi, C.Musteri_Soyad, C.Adres, C.Il, C.Ilce, C.TelNo, C.VDaire, C.VNo, C.Oran, C.Fiyat_No, C.GSMNo, C.Email, A.Adres_Tanim
                            FROM POS_CARI C INNER JOIN POS_CARIADRES A ON C.Musteri_Kodu=A.Musteri_Kodu WHERE C.Musteri_Kodu='T13E'"));
                Assert.NotEqual(sonGuncelleme, ini.IniReadValue("EnposCariKartAktarimi", "SonGuncellemeTarihi"));
            }
            finally
            {
                Enpos("DELETE FROM POS_CARIADRES WHERE Musteri_Kodu='T13E'; DELETE FROM POS_CARI WHERE Musteri_Kodu='T13E'");
                ini.IniWriteValue("EnposCariKartAktarimi", "SonGuncellemeTarihi", sonGuncelleme);
            }
        }

        string Enpos(string sql)
        {
            using (SqlConnection baglanti = new SqlConnection(Ayarlar.EnposConnectionString))
            using (SqlCommand komut = new SqlCommand(sql, baglanti))
            using (SqlDataAdapter da = new SqlDataAdapter(komut))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                // No row gives an empty string. Values are joined with invariant formatting.
                return dt.Rows.Count == 0 ? "" : string.Join("|", dt.Rows[0].ItemArray.Select(Yazi));
            }
        }

        void Log(int islemID, DateTime tarih, string aciklama)
        {
            // The list is sized to 5 before slots 0 to 4 are filled.
            SqlHelper.SyncConn.CreateParameters(5);
            SqlHelper.SyncConn.AddParameters(0, "@SubeID", subeID);
            SqlHelper.SyncConn.AddParameters(1, "@KullaniciID", kullaniciID);
            SqlHelper.SyncConn.AddParameters(2, "@IslemID", islemID);
            SqlHelper.SyncConn.AddParameters(3, "@Aciklama", aciklama);
            SqlHelper.SyncConn.AddParameters(4, "@Tarih", tarih);
            SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text,
                "INSERT INTO ISLEM_LOGLARI (Fk_SubeID, Fk_KullaniciID, Fk_IslemID, Aciklama, IslemTarihi) VALUES (@SubeID, @KullaniciID, @IslemID, @Aciklama, @Tarih)");
        }

        static T Ac<T>() where T : Form, new()
        {
            T frm = new T();
            frm.Show();
            // Lets Load and pending messages run, so the screen's combos and grids are filled
            // before the test touches them.
            Application.DoEvents();
            return frm;
        }

        static string Yazi(object deger) => Convert.ToString(deger, System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>The branch's rows of a bound grid as "a|b|...", T13 rows only.</summary>
        static string[] Satirlar(DataGridView dgv, params string[] kolonlar)
        {
            // The screens list the whole database, so only rows whose first column starts with T13
            // are kept. The grid's DataSource must be a DataTable.
            return ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().Select(r => string.Join("|", kolonlar.Select(k => Yazi(r[k]))))
                .Where(s => s.StartsWith("T13")).ToArray();
        }

        static string[] Hucreler(DevExpress.XtraGrid.Views.Grid.GridView gv, params string[] alanlar)
        {
            // Doubles are rounded to 4 places, so small floating-point residue does not show up in
            // the text.
            return Enumerable.Range(0, gv.RowCount).Select(i => string.Join("|", alanlar.Select(a => Yazi(gv.GetRowCellValue(i, a) is double d ? Math.Round(d, 4) : gv.GetRowCellValue(i, a))))).ToArray();
        }

        static string[] MikroSatirlar(string sql)
        {
            SqlHelper.UzakMikroConn.CreateParameters(0);
            return SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sql).Tables[0].Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r.ItemArray.Select(Yazi))).ToArray();
        }

        static void Sec(ComboBox cmb, object deger)
        {
            // Matches on the value's text. With no match the index is -1, which clears the
            // selection.
            cmb.SelectedIndex = cmb.Items.Cast<ListItem>().ToList().FindIndex(i => i.Value.ToString() == deger.ToString());
        }

        static void Cagir(Form frm, string metot)
        {
            MethodInfo m = frm.GetType().GetMethod(metot, BindingFlags.Instance | BindingFlags.NonPublic);
            // Sender is always null. Only handlers whose second parameter is exactly EventArgs get
            // EventArgs.Empty; any other argument type gets null. The handler must take two
            // parameters.
            m.Invoke(frm, new object[] { null, m.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null });
        }

        static T Alan<T>(object nesne, string ad)
        {
            // Unlike the other test class's helper, this looks only at the object's own type. A
            // private field of a base class makes GetField return null, and GetValue then throws.
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);
        }

        static void Sync(string sql, params object[] degerler) => Calistir(SqlHelper.SyncConn, sql, degerler);

        static void Mikro(string sql, params object[] degerler) => Calistir(SqlHelper.UzakMikroConn, sql, degerler);

        /// <summary>The values go in as @P0, @P1, ...</summary>
        static void Calistir(DBManager baglanti, string sql, object[] degerler)
        {
            // The list is sized even for no values, so no parameters from an earlier call go
            // along.
            baglanti.CreateParameters(degerler.Length);
            for (int i = 0; i < degerler.Length; i++) baglanti.AddParameters(i, "@P" + i, degerler[i]);
            baglanti.ExecuteNonQuery(CommandType.Text, sql);
        }

        static object Deger(DBManager baglanti, string sql)
        {
            baglanti.CreateParameters(0);
            return baglanti.ExecuteScalar(CommandType.Text, sql);
        }
    }
}
