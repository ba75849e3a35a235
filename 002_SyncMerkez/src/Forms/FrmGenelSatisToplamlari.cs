/*
 * Builds a sales-totals grid for one chosen month, with one row per branch that has a till, two
 * summary rows (TOPLAM and ORTALAMA) and one column per day. btnRaporla_Click runs a fixed
 * sequence: KolonlariOlustur lays out the columns and sets sonGun, SubeAdlariniGetir adds the
 * rows, and AylikSatisToplamlariniGetir fills the day cells and accumulates genelToplam. The
 * derived-total, average, percentage, previous-month and summary-row steps then follow. Each later
 * step finds its cells by positions computed from sonGun and the same checkbox states that shaped
 * the layout. Query results are matched to grid rows only by their SubeNo order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmGenelSatisToplamlari : Form
    {
        /// <summary>
        /// Main form reference, hidden while the grid is printed and shown again afterwards.
        /// </summary>
        private readonly FrmAnaForm frmAnaMenu = null;
        /// <summary>
        /// Months are added to cmbAy from this array starting at January, so cmbAy.SelectedIndex +
        /// 1 is the month number.
        /// </summary>
        private readonly string[] aylar = new string[] { "Ocak", "Şubat", "Mart", "Nisan", "Mayıs", "Haziran", "Temmuz", "Ağustos", "Eylül", "Ekim", "Kasım", "Aralık" };
        /// <summary>
        /// Day count of the selected month, set by KolonlariOlustur. Day columns run from index 2
        /// to sonGun + 1, and every later column index is computed from it.
        /// </summary>
        private byte sonGun = 0;
        /// <summary>
        /// Sum of every branch's daily amounts for the selected month. It is the denominator of the
        /// YÜZDE column.
        /// </summary>
        private double genelToplam = 0;

        public FrmGenelSatisToplamlari(FrmAnaForm frmAnaMenu)
        {
            // YillariGetir must run first because AylariGetir parses cmbYil.Text. Selecting the
            // year there already raises SelectedIndexChanged, which fills the months once before
            // the explicit call.
            InitializeComponent();
            YillariGetir();
            AylariGetir();

            this.frmAnaMenu = frmAnaMenu;
        }

        /// <summary>
        /// For every column from 1 onward, sums the branch rows into the TOPLAM row and averages
        /// them into the ORTALAMA row. YÜZDE is included, so with a non-zero genelToplam its TOPLAM
        /// cell comes to 100.
        /// </summary>
        private void AltToplamVeOrtalamalariniOlustur()
        {
            // The last two rows are the summary rows, so this is both the branch count and the
            // TOPLAM row's index.
            int satirSayisi = dgvSatisToplamlari.RowCount - 2;

            for (int kolonIndex = 1; kolonIndex < dgvSatisToplamlari.ColumnCount; kolonIndex++)
            {
                double toplam = 0;
                int sifirSayisi = 0;

                for (int satirIndex = 0; satirIndex < satirSayisi; satirIndex++)
                {
                    double tutar = Convert.ToDouble(dgvSatisToplamlari[kolonIndex, satirIndex].Value);

                    if (tutar == 0) sifirSayisi++;

                    toplam += tutar;
                }

                dgvSatisToplamlari[kolonIndex, satirSayisi].Value = toplam;
                // Unless the checkbox is set, zero branches are dropped from the divisor. For
                // example, 100, 0, 200, 0 gives 300/2 = 150, or 300/4 = 75 when checked. An
                // all-zero divisor yields 0.
                int ortalamaSatirSayisi = satirSayisi - (chbSifirlarOrtEtkilesin.Checked ? 0 : sifirSayisi);
                dgvSatisToplamlari[kolonIndex, satirSayisi + 1].Value = (ortalamaSatirSayisi == 0 ? 0 : toplam / ortalamaSatirSayisi);
            }
        }

        /// <summary>
        /// Lists selectable months: up to the server's current month for the current year, all
        /// twelve otherwise, and preselects the last one listed.
        /// </summary>
        private void AylariGetir()
        {
            int yil = SqlHelper.GetServerToday(true).Year;
            int ay = SqlHelper.GetServerToday(true).Month;

            cmbAy.Items.Clear();

            if (Convert.ToInt32(cmbYil.Text) == yil)
            {
                // For example, server month 3 adds Ocak, Şubat and Mart, and Mart (index 2, month
                // 3) gets selected.
                for (int i = 0; i < ay; i++)
                {
                    cmbAy.Items.Add(aylar[i]);
                }
            }
            else
            {
                foreach (string arac in aylar)
                {
                    cmbAy.Items.Add(arac);
                }
            }

            cmbAy.SelectedIndex = (cmbAy.Items.Count == 0 ? -1 : cmbAy.Items.Count - 1);
        }

        /// <summary>
        /// Runs one query per calendar day and writes each branch's total into that day's column,
        /// adding every amount to genelToplam.
        /// </summary>
        private void AylikSatisToplamlariniGetir()
        {
            try
            {
                int yil = Convert.ToInt32(cmbYil.Text);
                int ay = cmbAy.SelectedIndex + 1;
                DateTime baslangicTarihi = new DateTime(yil, ay, 1);
                // The first day plus one month minus one day gives the last day, e.g. 1 Feb 2024
                // gives 29 Feb 2024.
                DateTime bitisTarihi = baslangicTarihi.AddMonths(1).AddDays(-1);

                genelToplam = 0;

                for (DateTime tarih = baslangicTarihi; tarih <= bitisTarihi; tarih = tarih.AddDays(1))
                {
                    // Day d lives in column d + 1, because columns 0 and 1 hold the branch name
                    // and the average.
                    int kolonIndex = tarih.Day + 1;
                    int satirIndex = 0;

                    DataTable tablo = SatisToplamlariGetir(tarih);

                    // The n-th result row is written to grid row n; both queries order branches by
                    // SubeNo, matching SubeAdlariniGetir.
                    foreach (DataRow satir in tablo.Rows)
                    {
                        double tutar = Convert.ToDouble(satir["SatisToplami"]);
                        dgvSatisToplamlari[kolonIndex, satirIndex++].Value = tutar;
                        genelToplam += tutar;
                    }
                }

                dgvSatisToplamlari.ClearSelection();
            }
            catch (Exception ex)
            {
                // On failure, the remaining days stay empty. The later steps still run and read
                // those cells as 0.
                CommonHelper.WriteLog("AylikSatisToplamlariniGetir()", String.Format("HATA: {0}", ex.Message));
                MessageBox.Show("Mutabakat toplamları getirilirken bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the columns for the chosen month. For a 30-day month with slices: 0 name, 1
        /// average, 2–31 days, 32–34 slices, 35 TOPLAM, 36 YÜZDE, 37 GEÇEN AY. Without slices, the
        /// last three are at 32–34.
        /// </summary>
        private void KolonlariOlustur()
        {
            dgvSatisToplamlari.Columns.Clear();

            int yil = Convert.ToInt32(cmbYil.Text);
            int ay = cmbAy.SelectedIndex + 1;
            DateTime baslangicTarihi = new DateTime(yil, ay, 1);
            DateTime bitisTarihi = baslangicTarihi.AddMonths(1).AddDays(-1);
            sonGun = (byte)bitisTarihi.Day;

            dgvSatisToplamlari.Columns.Add("clmAciklama", "GÜNLER");
            // Keeps branch names visible while the day columns scroll horizontally.
            dgvSatisToplamlari.Columns[0].Frozen = true;
            dgvSatisToplamlari.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dgvSatisToplamlari.Columns.Add("clmOrtalama", "Ortalama");
            SonKolonNumerik();

            for (DateTime tarih = baslangicTarihi; tarih <= bitisTarihi; tarih = tarih.AddDays(1))
            {
                dgvSatisToplamlari.Columns.Add(String.Format("clmGun{0:dd}", tarih), String.Format("{0:dd MMM yyyy}", tarih));
                SonKolonNumerik();
            }

            if (chbAylikDilimlerListelensin.Checked)
            {
                dgvSatisToplamlari.Columns.Add("clmToplam1", "TOPLAM 1-10");
                SonKolonNumerik();

                dgvSatisToplamlari.Columns.Add("clmToplam2", "TOPLAM 11-20");
                SonKolonNumerik();

                // The third slice ends at the month's last day, e.g. "TOPLAM 21-28" in a 28-day
                // February.
                dgvSatisToplamlari.Columns.Add("clmToplam3", String.Format("TOPLAM 21-{0}", sonGun));
                SonKolonNumerik();
            }

            dgvSatisToplamlari.Columns.Add("clmGenelToplam", "TOPLAM");
            SonKolonNumerik();

            dgvSatisToplamlari.Columns.Add("clmGenelToplam", "YÜZDE");
            SonKolonNumerik();

            if (chbOncekiAyToplamlari.Checked)
            {
                dgvSatisToplamlari.Columns.Add("clmGenelToplam", "GEÇEN AY");
                SonKolonNumerik();
            }
        }

        /// <summary>
        /// Fills GEÇEN AY with each branch's total for the whole previous month from one range
        /// query. AddMonths(-1) turns January into the previous year's December.
        /// </summary>
        private void OncekiAySatisToplamlariniGetir()
        {
            try
            {
                int yil = Convert.ToInt32(cmbYil.Text);
                int ay = cmbAy.SelectedIndex + 1;
                DateTime oncekiAy = new DateTime(yil, ay, 1).AddMonths(-1);
                DateTime baslangicTarihi = oncekiAy;
                DateTime bitisTarihi = baslangicTarihi.AddMonths(1).AddDays(-1);

                // GEÇEN AY is the last column: sonGun + 4 without slices, or sonGun + 7 with the
                // three slice columns.
                int kolonIndex = sonGun + (chbAylikDilimlerListelensin.Checked ? 7 : 4);
                int satirIndex = 0;

                DataTable tablo = SatisToplamlariGetir(baslangicTarihi, bitisTarihi);

                foreach (DataRow satir in tablo.Rows)
                {
                    double tutar = Convert.ToDouble(satir["SatisToplami"]);
                    dgvSatisToplamlari[kolonIndex, satirIndex++].Value = tutar;
                    genelToplam += tutar;
                }

                dgvSatisToplamlari.ClearSelection();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("OncekiAySatisToplamlariniGetir()", String.Format("HATA: {0}", ex.Message));
                MessageBox.Show("Mutabakat toplamları getirilirken bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Per branch number, sums the Z report plus the database function's payment total for
        /// records on this date with RaporZX = 0.
        /// </summary>
        private DataTable SatisToplamlariGetir(DateTime tarih)
        {
            // Putting the date filter in the LEFT JOIN keeps branches that have no records that
            // day, and ISNULL makes their sum 0. This keeps the result rows aligned with the grid
            // rows.
            string komutMetni = @"SELECT ISNULL(SUM(KM.ZRaporu+dbo.OdemeGirisleriToplamiGetir(KM.KasiyerMutabakatID)),0) SatisToplami 
                             FROM SUBELER S INNER JOIN KASALAR K ON K.Fk_SubeID=S.SubeID 
                                            LEFT JOIN KASIYER_MUTABAKATLARI KM ON KM.Fk_KasaID=K.KasaID AND KM.Tarih=@Tarih AND KM.RaporZX=0 
                             GROUP BY S.SubeNo 
                             ORDER BY S.SubeNo";

            SqlHelper.SyncConn.CreateParameters(1);
            SqlHelper.SyncConn.AddParameters(0, "@Tarih", tarih);
            return SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, komutMetni).Tables[0];
        }

        /// <summary>
        /// Same aggregation over a date range; BETWEEN includes both end dates.
        /// </summary>
        private DataTable SatisToplamlariGetir(DateTime baslangicTarihi, DateTime bitisTarihi)
        {
            string komutMetni = @"SELECT ISNULL(SUM(KM.ZRaporu+dbo.OdemeGirisleriToplamiGetir(KM.KasiyerMutabakatID)),0) SatisToplami 
                             FROM SUBELER S INNER JOIN KASALAR K ON K.Fk_SubeID=S.SubeID 
                                            LEFT JOIN KASIYER_MUTABAKATLARI KM ON KM.Fk_KasaID=K.KasaID AND KM.RaporZX=0 AND 
                                                                                  KM.Tarih BETWEEN @BaslangicTarihi AND @BitisTarihi 
                             GROUP BY S.SubeNo 
                             ORDER BY S.SubeNo";

            SqlHelper.SyncConn.CreateParameters(2);
            SqlHelper.SyncConn.AddParameters(0, "@BaslangicTarihi", baslangicTarihi);
            SqlHelper.SyncConn.AddParameters(1, "@BitisTarihi", bitisTarihi);
            return SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, komutMetni).Tables[0];
        }

        /// <summary>
        /// Adds one row per branch that has a till, in SubeNo order, then the TOPLAM and ORTALAMA
        /// rows.
        /// </summary>
        private void SubeAdlariniGetir()
        {
            try
            {
                string komutMetni = @"SELECT DISTINCT S.SubeNo,S.SubeAdi 
                                 FROM SUBELER S INNER JOIN KASALAR K ON S.SubeID=K.Fk_SubeID 
                                 ORDER BY S.SubeNo";

                DataTable tablo = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, komutMetni).Tables[0];

                int satirIndex = 0;

                foreach (DataRow satir in tablo.Rows)
                {
                    dgvSatisToplamlari.Rows.Add(satir["SubeAdi"]);
                    // Arguments evaluate left to right, so the range passed runs from the row just
                    // added to the next index. The colour comes from the incremented index:
                    // PaleTurquoise for the first branch, PapayaWhip for the second, alternating.
                    CommonHelper.SatirRenklendir(dgvSatisToplamlari, satirIndex, ++satirIndex, (satirIndex % 2 == 0 ? Color.PapayaWhip : Color.PaleTurquoise));
                }

                dgvSatisToplamlari.Rows.Add("TOPLAM");
                dgvSatisToplamlari.Rows.Add("ORTALAMA");
                // satirIndex now equals the branch count, so this range covers the two summary
                // rows.
                CommonHelper.SatirRenklendir(dgvSatisToplamlari, satirIndex, satirIndex + 2, Color.PaleGreen);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SubeAdlariniGetir()", String.Format("HATA: {0}", ex.Message));
                MessageBox.Show("Şube adları getirilirken bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Formats the most recently added column: two decimals, right-aligned, empty cells shown
        /// as 0, and no header sorting. That keeps rows in the positional order the calculations
        /// use.
        /// </summary>
        private void SonKolonNumerik()
        {
            dgvSatisToplamlari.Columns[dgvSatisToplamlari.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvSatisToplamlari.Columns[dgvSatisToplamlari.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCellStyle stil = new DataGridViewCellStyle(dgvSatisToplamlari.Columns[dgvSatisToplamlari.Columns.Count - 1].DefaultCellStyle);
            stil.Format = "N2";
            stil.NullValue = 0;
            stil.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvSatisToplamlari.Columns[dgvSatisToplamlari.Columns.Count - 1].DefaultCellStyle = stil;
        }

        /// <summary>
        /// Computes each branch's daily average into column 1 and its share of genelToplam into
        /// YÜZDE. Both come from the branch's TOPLAM cell, so ToplamlariOlustur must already have
        /// filled it.
        /// </summary>
        private void SubeOrtalamaVeYuzdeleriOlustur()
        {
            int ayIlaveIndex = chbAylikDilimlerListelensin.Checked ? 3 : 0;

            for (int satirAdet = 0; satirAdet < dgvSatisToplamlari.RowCount - 2; satirAdet++)
            {
                // TOPLAM is at sonGun + 2, shifted by 3 when the slice columns exist.
                double tutar = Convert.ToDouble(dgvSatisToplamlari[sonGun + 2 + ayIlaveIndex, satirAdet].Value);
                int sifirSayisi = 0;

                for (int kolonAdet = 2; kolonAdet <= sonGun + 1; kolonAdet++)
                {
                    if (Convert.ToDouble(dgvSatisToplamlari[kolonAdet, satirAdet].Value) == 0) sifirSayisi++;
                }

                // Example: a 30-day month totalling 3,000 with 5 zero days gives 3,000/25 = 120,
                // or 3,000/30 = 100 when checked.
                int ortalamaSatirSayisi = sonGun - (chbSifirlarOrtEtkilesin.Checked ? 0 : sifirSayisi);
                dgvSatisToplamlari[1, satirAdet].Value = (ortalamaSatirSayisi == 0 ? 0 : tutar / ortalamaSatirSayisi);
                // For example, 3,000 of a 60,000 grand total gives 5.
                dgvSatisToplamlari[sonGun + 3 + ayIlaveIndex, satirAdet].Value = (genelToplam == 0 ? 0 : tutar / genelToplam * 100);
            }
        }

        /// <summary>
        /// For each branch row, sums columns baslangicIndex through bitisIndex inclusive into
        /// toplamIndex; the summary rows are skipped.
        /// </summary>
        private void ToplamlariOlustur(int baslangicIndex, int bitisIndex, int toplamIndex)
        {
            for (int satirIndex = 0; satirIndex < dgvSatisToplamlari.RowCount - 2; satirIndex++)
            {
                double toplam = 0;

                for (int kolonIndex = baslangicIndex; kolonIndex <= bitisIndex; kolonIndex++)
                {
                    toplam += Convert.ToDouble(dgvSatisToplamlari[kolonIndex, satirIndex].Value);
                }

                dgvSatisToplamlari[toplamIndex, satirIndex].Value = toplam;
            }
        }

        /// <summary>
        /// Offers the server's current year and the four before it, with the current year selected.
        /// </summary>
        private void YillariGetir()
        {
            int yil = SqlHelper.GetServerToday(true).Year;

            cmbYil.Items.Clear();
            for (int i = yil - 4; i <= yil; i++)
            {
                cmbYil.Items.Add(i);
            }

            cmbYil.SelectedIndex = cmbYil.Items.Count - 1;
        }

        /// <summary>
        /// The order is required: averages and percentages need TOPLAM filled, and the summary rows
        /// go last so they cover every filled column.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Lets the wait cursor appear before the long synchronous work starts.
            Application.DoEvents();

            KolonlariOlustur();
            SubeAdlariniGetir();
            AylikSatisToplamlariniGetir();

            if (chbAylikDilimlerListelensin.Checked)
            {
                // Columns 2–11 are days 1–10, 12–21 are days 11–20, and 22 to sonGun + 1 are the
                // rest.
                ToplamlariOlustur(2, 11, sonGun + 2);
                ToplamlariOlustur(12, 21, sonGun + 3);
                ToplamlariOlustur(22, sonGun + 1, sonGun + 4);
            }
            // The whole-month total goes to TOPLAM, placed right after the days or after the three
            // slices.
            ToplamlariOlustur(2, sonGun + 1, sonGun + (chbAylikDilimlerListelensin.Checked ? 5 : 2));
            SubeOrtalamaVeYuzdeleriOlustur();

            if (chbOncekiAyToplamlari.Checked)
            {
                OncekiAySatisToplamlariniGetir();
            }
            AltToplamVeOrtalamalariniOlustur();

            Cursor.Current = Cursors.Default;
        }

        private void cmbYil_SelectedIndexChanged(object sender, EventArgs e)
        {
            AylariGetir();
        }

        /// <summary>
        /// With a handler attached, the grid shows no default error dialog for cell value errors.
        /// </summary>
        private void dgvSatisToplamlari_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            string klasoradi = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The save dialog opens on the desktop. A null or empty result skips the export.
            string dosyaAdi = CommonHelper.DosyaKayitDialoguGoster("Dosya Oluştur", klasoradi, "Excel 97-2003 Çalışma Sayfası (*.xls)|");

            if (!string.IsNullOrEmpty(dosyaAdi))
            {
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();

                ExcelExport.DataGridViewToExcel(dgvSatisToplamlari, dosyaAdi, true, true, true);

                Cursor.Current = Cursors.Default;
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Does the same as btnExcelExport_Click.
        /// </summary>
        private void mnExcelAktar_Click(object sender, EventArgs e)
        {
            string klasoradi = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string dosyaAdi = CommonHelper.DosyaKayitDialoguGoster("Dosya Oluştur", klasoradi, "Excel 97-2003 Çalışma Sayfası (*.xls)|");

            if (!string.IsNullOrEmpty(dosyaAdi))
            {
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();

                ExcelExport.DataGridViewToExcel(dgvSatisToplamlari, dosyaAdi, true, true, true);

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Picks the print scale and orientation from the row count, which includes the two summary
        /// rows.
        /// </summary>
        private void mnYazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            byte oran = 0;
            bool yatay = false;

            if (dgvSatisToplamlari.RowCount < 10)
            {
                oran = 110;
            }
            else if (dgvSatisToplamlari.RowCount < 15)
            {
                oran = 85;
                yatay = true;
            }
            else
            {
                // For example, 20 rows gives 100 − 35 = 65 with landscape orientation.
                oran = (byte)(100 - (dgvSatisToplamlari.RowCount * 1.75));
                yatay = true;
            }

            frmAnaMenu.Visible = false;
            ExcelExport.DataGridViewPrint(dgvSatisToplamlari, true, false, oran, true, yatay, true, true);
            frmAnaMenu.Visible = true;

            Cursor.Current = Cursors.Default;
        }
    }
}
