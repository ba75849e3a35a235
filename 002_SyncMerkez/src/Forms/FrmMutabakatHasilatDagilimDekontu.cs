/*
 * Lists, for each day and branch, the cashier reconciliation totals not yet written to the revenue
 * distribution voucher, and lets the user post them. The constructor fills the branch list and
 * sets both date pickers. Each change of branch or date re-runs the listing query through event
 * handlers wired in the designer. The listing stores its result in dtGonderilmeyenOdemeler and
 * binds it to the grid. Posting reloads that table first, then, inside transactions on SyncConn
 * and UzakMikroConn, writes one voucher per listed row with non-zero totals, flags the matching
 * reconciliations as posted, commits and lists again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmMutabakatHasilatDagilimDekontu : Form
    {
        /// <summary>
        /// Holds the most recent listing result and is the only input to posting; btnAktar_Click
        /// sets it to null before reloading, so a null value after the reload means the listing
        /// failed.
        /// </summary>
        DataTable dtGonderilmeyenOdemeler = null;

        public FrmMutabakatHasilatDagilimDekontu()
        {
            InitializeComponent();

            // Setting SelectedIndex inside SubeleriGetir raises SelectedIndexChanged, so the
            // listing already runs here, using the pickers' default dates.
            SubeleriGetir();

            // Each assignment that changes a picker's date raises ValueChanged and re-runs the
            // listing, so the grid ends up filtered to the server's current day.
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        private void SubeleriGetir()
        {
            cmbSube.Items.Clear();

            // The value -1 matches the "@SubeID=-1 OR" clause of the listing query, so choosing
            // this item removes the branch filter.
            cmbSube.Items.Add(new ListItem("Tüm Şubeler", -1));

            //Şubeleri Listele
            DataTable dtSubeler = SqlHelper.SubeleriAl(false);
            foreach (DataRow drSube in dtSubeler.Rows)
            {
                // The raw SubeID object is stored as the item value; the listing converts it with
                // Convert.ToInt32 when building its parameter.
                cmbSube.Items.Add(new ListItem(drSube["SubeAdi"].ToString(), drSube["SubeID"]));
            }

            //İlk öğeyi seçili hale getir
            cmbSube.SelectedIndex = cmbSube.Items.Count > 0 ? 0 : -1;
        }

        private void btnAktar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Lets the wait cursor be drawn before the long-running database work starts.
            Application.DoEvents();

            // Reload first so the posted rows reflect the current filters and any reconciliations
            // posted since the last listing. If the reload fails, nothing is transferred.
            dtGonderilmeyenOdemeler = null;
            // The listing catches its own errors and leaves the field untouched on failure, so the
            // null check below is the signal to stop without opening any transaction.
            GonderilmeyenOdemeleriListele(null, null);

            if (dtGonderilmeyenOdemeler == null)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            // Both transactions are opened before any write, and any exception rolls both back, so
            // no voucher is kept without the matching posted flags.
            try
            {
                //Sql transaction başlatalım
                SqlHelper.SyncConn.BeginTransaction();
                SqlHelper.UzakMikroConn.BeginTransaction();

                // Reused for every listed row and cleared after each voucher, so each call to
                // HasilatDekontuEkle receives only that branch and date's lines.
                DataTable dtKayitDekont = new DataTable();
                dtKayitDekont.Columns.Add("KasaHesapCinsi", typeof(byte));
                dtKayitDekont.Columns.Add("KasaHesapKodu", typeof(string));
                dtKayitDekont.Columns.Add("Meblag", typeof(double));

                // Sums payment entries per cash account type and code for one branch and date,
                // limited to payment groups 2 to 5. Cash is added separately from the listing's
                // NakitToplami. The HasilatDekontunaYazildi=0, RaporZX=0 and HasilatDekontunaYaz=1
                // filters match the listing, so the lines cover the same reconciliations as the
                // row's totals.
                string sql = @"SELECT OT.KasaHesapCinsi,
                                        OT.KasaHesapKodu,
                                        ISNULL(SUM(MOG.TUTAR),0) Meblag 
                                 FROM MUTABAKAT_ODEME_GIRISLERI MOG INNER JOIN ODEME_TIPLERI OT ON MOG.Fk_OdemeTipID=OT.OdemeTipID 
                                                                    INNER JOIN KASIYER_MUTABAKATLARI KM ON MOG.Fk_KasiyerMutabakatID=KM.KasiyerMutabakatID 
                                                                    INNER JOIN KASALAR K ON KM.Fk_KasaID=K.KasaID 
                                 WHERE K.Fk_SubeID=@SubeID AND KM.Tarih=@Tarih AND KM.HasilatDekontunaYazildi=0 AND OT.HasilatDekontunaYaz=1 AND KM.RaporZX=0 AND OT.Fk_OdemeGrupID IN (2,3,4,5) 
                                 GROUP BY OT.KasaHesapCinsi,OT.KasaHesapKodu";

                foreach (DataRow drOdeme in dtGonderilmeyenOdemeler.Rows)
                {
                    double nakitToplam = Convert.ToDouble(drOdeme["NakitToplami"]);

                    double krediKartiToplam = Convert.ToDouble(drOdeme["KrediKartiToplami"]);

                    double faturaToplam = Convert.ToDouble(drOdeme["FaturaToplami"]);

                    double yemekCekiToplam = Convert.ToDouble(drOdeme["YemekCekleriToplami"]);

                    double digerToplam = Convert.ToDouble(drOdeme["DigerToplam"]);

                    // When all five totals are zero, no voucher is written for the row, but the
                    // update loop below still marks its reconciliations as posted.
                    if (nakitToplam == 0 && krediKartiToplam == 0 && faturaToplam == 0 && yemekCekiToplam == 0 && digerToplam == 0)
                    {
                        //Mutabakat dekontu yazılacak bir ödeme yoksa gitmeyelim
                    }
                    else
                    {
                        // NakitToplami is already zero when payment type 0 is not flagged for the
                        // voucher. Its account is looked up for type 0, and the line is dropped
                        // when that lookup gives an empty account code.
                        if (nakitToplam > 0)
                        {
                            //Nakit ödemeyi özelinde aktaralım
                            byte kasaHesapCinsi;
                            string kasaHesapKodu;
                            SqlHelper.KasaHesapCinsiKoduAl(0, out kasaHesapCinsi, out kasaHesapKodu);

                            if (!string.IsNullOrEmpty(kasaHesapKodu) && nakitToplam > 0)
                            {
                                dtKayitDekont.Rows.Add(kasaHesapCinsi, kasaHesapKodu, nakitToplam);
                            }
                        }

                        DateTime aktarilacakTarih = Convert.ToDateTime(drOdeme["Tarih"]);
                        int subeID = Convert.ToInt32(drOdeme["SubeID"]);
                        int depoNo = Convert.ToInt32(drOdeme["DepoNo"]);

                        // CreateParameters must come before AddParameters for every query, with a
                        // count that matches the indexes used.
                        SqlHelper.SyncConn.CreateParameters(2);

                        SqlHelper.SyncConn.AddParameters(0, "@SubeID", subeID);
                        // Tarih is compared with equality here; the value comes straight from the
                        // listing's KM.Tarih, so it matches the same reconciliation dates.
                        SqlHelper.SyncConn.AddParameters(1, "@Tarih", aktarilacakTarih);

                        DataTable dtOdemeTipleri = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];

                        foreach (DataRow drOdemeTipi in dtOdemeTipleri.Rows)
                        {
                            byte kasaHesapCinsi = Convert.ToByte(drOdemeTipi["KasaHesapCinsi"]);

                            string kasaHesapKodu = drOdemeTipi["KasaHesapKodu"].ToString();

                            double meblag = Convert.ToDouble(drOdemeTipi["Meblag"]);

                            // Empty account codes and sums of zero or less are not written; for
                            // example, an account that nets to -50 gets no voucher line.
                            if (!string.IsNullOrEmpty(kasaHesapKodu) && meblag > 0)
                            {
                                dtKayitDekont.Rows.Add(kasaHesapCinsi, kasaHesapKodu, meblag);
                            }
                        }

                        //Hasilat Dekontunu Kaydedelim
                        CommonHelper.HasilatDekontuEkle(aktarilacakTarih, subeID, depoNo, dtKayitDekont);

                        // Without this, the next row's voucher would also carry the previous row's
                        // lines.
                        dtKayitDekont.Rows.Clear();
                    }
                }

                // Marks the unposted reconciliations of each listed branch and date, with the same
                // RaporZX filter as the listing, so rows missing from the listing stay unposted.
                sql = @"UPDATE KASIYER_MUTABAKATLARI 
                          SET HasilatDekontunaYazildi=1 
                          WHERE Fk_KasaID IN (SELECT KasaID FROM KASALAR WHERE Fk_SubeID=@SubeID) AND 
                                (HasilatDekontunaYazildi=0) AND (RaporZX=0) AND (Tarih=@Tarih)";

                // Runs over every listed row, including those skipped above because all their
                // totals were zero.
                foreach (DataRow drOdeme in dtGonderilmeyenOdemeler.Rows)
                {
                    SqlHelper.SyncConn.CreateParameters(2);
                    SqlHelper.SyncConn.AddParameters(0, "@SubeID", Convert.ToInt32(drOdeme["SubeID"]));
                    SqlHelper.SyncConn.AddParameters(1, "@Tarih", Convert.ToDateTime(drOdeme["Tarih"]));

                    SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sql);
                }

                //Transaction'ı kaydediyoruz
                SqlHelper.SyncConn.CommitTransaction();
                // Commits SyncConn first and UzakMikroConn second; both were opened in the same
                // try block.
                SqlHelper.UzakMikroConn.CommitTransaction();

                MessageBox.Show("Aktarım başarıyla tamamlandı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
                // Relisting after the commit drops the rows that were just posted from the grid.
                GonderilmeyenOdemeleriListele(null, null);
            }
            catch (Exception Ex)
            {
                // Rolls back both connections, including voucher lines already written through
                // HasilatDekontuEkle.
                SqlHelper.SyncConn.RoolBackTransaction();

                SqlHelper.UzakMikroConn.RoolBackTransaction();

                CommonHelper.WriteLog("btnAktar_Click()", string.Format("HATA: {0}", Ex.Message));
                MessageBox.Show("Kasa giriş-çıkışları listelenirken bir hata meydana geldi.\r\nHata:" + Ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Uses an event handler signature so the designer can wire it to the picker and combo
        /// events; other code calls it with null arguments.
        /// </summary>
        private void GonderilmeyenOdemeleriListele(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            try
            {
                // The inner query returns one row per reconciliation. Cash counts the lira entry
                // plus the five bulk-taken amounts, but only when payment type 0 is flagged for
                // the voucher. Each other total is a correlated sum over payment groups 2 to 5,
                // and it is null when a reconciliation has no entries in that group. The outer
                // query groups by date and branch, and ISNULL(SUM(...),0) turns groups that are
                // null throughout into 0.
                string sql = @"SELECT T.Tarih,
                                        T.SubeID,
                                        T.DepoSiraNo DepoNo,
                                        T.SubeAdi,
                                        ISNULL(SUM(T.NakitToplami),0) NakitToplami,
                                        ISNULL(SUM(T.KrediKartiToplami),0) KrediKartiToplami,
                                        ISNULL(SUM(T.FaturaToplami),0) FaturaToplami,
                                        ISNULL(SUM(T.YemekCekleriToplami),0) YemekCekleriToplami,
                                        ISNULL(SUM(T.DigerToplam),0) DigerToplam 
                                 FROM
                                 (
                                     SELECT KM.Tarih,
                                            S.SubeID,
                                            S.DepoSiraNo,
                                            S.SubeAdi,
                                            (CASE WHEN (SELECT HasilatDekontunaYaz FROM ODEME_TIPLERI WHERE OdemeTipID=0)=1 THEN LiraGirisToplami+KasadanTopluAlinan+KasadanTopluAlinan2+KasadanTopluAlinan3+KasadanTopluAlinan4+KasadanTopluAlinan5
                                                  ELSE 0 END) NakitToplami,
                                            (
                                                SELECT SUM(Tutar) 
                                                FROM MUTABAKAT_ODEME_GIRISLERI MOG INNER JOIN ODEME_TIPLERI OT ON MOG.Fk_OdemeTipID=OT.OdemeTipID 
                                                WHERE MOG.Fk_KasiyerMutabakatID=KM.KasiyerMutabakatID AND 
                                                      OT.Fk_OdemeGrupID=2 AND OT.HasilatDekontunaYaz=1 
                                            ) KrediKartiToplami,
                                            (
                                                SELECT SUM(Tutar) 
                                                FROM MUTABAKAT_ODEME_GIRISLERI MOG INNER JOIN ODEME_TIPLERI OT ON MOG.Fk_OdemeTipID=OT.OdemeTipID 
                                                WHERE MOG.Fk_KasiyerMutabakatID=KM.KasiyerMutabakatID AND 
                                                      OT.Fk_OdemeGrupID=3 AND OT.HasilatDekontunaYaz=1 
                                            ) FaturaToplami,
                                            (
                                                SELECT SUM(Tutar) 
                                                FROM MUTABAKAT_ODEME_GIRISLERI MOG INNER JOIN ODEME_TIPLERI OT ON MOG.Fk_OdemeTipID=OT.OdemeTipID 
                                                WHERE MOG.Fk_KasiyerMutabakatID=KM.KasiyerMutabakatID AND 
                                                      OT.Fk_OdemeGrupID=4 AND OT.HasilatDekontunaYaz=1 
                                            ) YemekCekleriToplami,
                                            (
                                                SELECT SUM(Tutar) 
                                                FROM MUTABAKAT_ODEME_GIRISLERI MOG INNER JOIN ODEME_TIPLERI OT ON MOG.Fk_OdemeTipID=OT.OdemeTipID 
                                                WHERE MOG.Fk_KasiyerMutabakatID=KM.KasiyerMutabakatID AND 
                                                      OT.Fk_OdemeGrupID=5 AND OT.HasilatDekontunaYaz=1 
                                            ) DigerToplam 
                                     FROM KASIYER_MUTABAKATLARI KM INNER JOIN KASALAR K ON KM.Fk_KasaID=K.KasaID 
                                                                   INNER JOIN SUBELER S ON K.Fk_SubeID=S.SubeID 
                                     WHERE (@SubeID=-1 OR S.SubeID=@SubeID) AND 
                                           (KM.HasilatDekontunaYazildi=0) AND 
                                           (KM.RaporZX=0) AND 
                                           (KM.Tarih BETWEEN @BaslangicTarihi AND @BitisTarihi) 
                                 ) AS T 
                                 GROUP BY T.Tarih,T.SubeID,T.DepoSiraNo,T.SubeAdi 
                                 ORDER BY T.Tarih,T.SubeAdi";

                SqlHelper.SyncConn.CreateParameters(3);
                // If nothing is selected, the cast gives null and the resulting exception is
                // caught by the handler below.
                SqlHelper.SyncConn.AddParameters(0, "@SubeID", Convert.ToInt32((cmbSube.SelectedItem as ListItem).Value));
                SqlHelper.SyncConn.AddParameters(1, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // Extends the end date to the last second of the day so BETWEEN includes
                // reconciliations that carry a time; for example, an end date of 5 March becomes 5
                // March 23:59:59, while the start stays at midnight.
                SqlHelper.SyncConn.AddParameters(2, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59));

                dtGonderilmeyenOdemeler = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];

                // Binding replaces the grid contents with the new table; the designer columns map
                // to it through their DataPropertyName values.
                dgvAktarilmayanOdemeler.DataSource = dtGonderilmeyenOdemeler;
            }
            catch (Exception Ex)
            {
                CommonHelper.WriteLog("GonderilmeyenOdemeleriListele()", string.Format("HATA: {0}", Ex.Message));
                MessageBox.Show("Aktarılmayan ödemeler listelenirken bir hata meydana geldi.\r\nHata:" + Ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor.Current = Cursors.Default;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Exports the grid as it is currently bound, using the path chosen in the save dialog,
        /// which opens at the desktop.
        /// </summary>
        private void mnExcelAktar_Click(object sender, EventArgs e)
        {
            string desktopFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string path = CommonHelper.DosyaKayitDialoguGoster("Dosya Oluştur", desktopFolder, "Excel 97-2003 Çalışma Sayfası (*.xls)|");

            // Nothing is exported when the dialog returns a null or empty path.
            if (!string.IsNullOrEmpty(path))
            {
                ExcelExport.DataGridViewToExcel(dgvAktarilmayanOdemeler, path, true, false, true);
            }
        }
    }
}
