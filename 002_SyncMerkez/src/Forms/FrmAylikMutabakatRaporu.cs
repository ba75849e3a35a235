/*
 * Builds a monthly reconciliation grid for a chosen year, month and branch, with one row per
 * payment type or summary figure, one column per day, then subtotals for days 1–10, 11–20 and 21
 * to month end and a grand total. Clicking Raporla runs four steps in a fixed order. The columns
 * are laid out and the month's last day is stored in sonGun. The row labels are added group by
 * group, each day's cells are filled from the database by walking the rows in the same order, and
 * the total columns are computed last. Values are written by row position, not by matching labels,
 * so the label pass and the fill pass must produce the same rows in the same sequence.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Column layout: index 0 holds row labels, indexes 1 to sonGun hold the days (a day's column
    /// index equals its day number), sonGun+1 to sonGun+3 hold the subtotals and sonGun+4 holds the
    /// grand total.
    /// </summary>
    public class FrmAylikMutabakatRaporu : Form
    {
        #region *** Control Tanımları ***

        private Panel pnlSecim;
        private ComboBox cmbYil;
        private Label lblYil;
        private ComboBox cmbAy;
        private Label lblAy;
        private ComboBox cmbSube;
        private Button btnRaporla;
        private Button btnExcelExport;
        private Button btnKapat;
        private Label lblSube;
        private DataGridView dgvOdemeToplamlari;
        private ContextMenuStrip mnSecenekler;
        private ToolStripMenuItem mnExcelAktar;

        #endregion

        #region *** Değişken Tanımları ***

        /// <summary>
        /// Month names in calendar order; index i is month i+1, which is how a month combo index is
        /// turned back into a month number.
        /// </summary>
        readonly string[] aylar = new[] { "Ocak", "Şubat", "Mart", "Nisan", "Mayıs", "Haziran", "Temmuz", "Ağustos", "Eylül", "Ekim", "Kasım", "Aralık" };
        /// <summary>
        /// Last day of the reported month (28 to 31), set by KolonlariOlustur and used by the click
        /// handler to locate the total columns; it stays 0 until a report has been built.
        /// </summary>
        private byte sonGun = 0;
        private System.ComponentModel.IContainer components;

        #endregion

        public FrmAylikMutabakatRaporu()
        {
            InitializeComponent();

            // Years must be filled first, because AylariGetir parses cmbYil.Text; selecting the
            // year in YillariGetir already triggers AylariGetir through the SelectedIndexChanged
            // handler.
            YillariGetir();
            AylariGetir();
            SubeleriGetir();
        }

        #region *** Yıl, Ay ve Depoları Getirme/Getirdikten Sonra İşlemler ***

        /// <summary>
        /// Uses the server's date, not the local clock. For the current year only months up to the
        /// current one are offered, e.g. a server date in April gives Ocak to Nisan; other years
        /// get all twelve. The last listed month is selected by default.
        /// </summary>
        private void AylariGetir()
        {
            int yil = SqlHelper.GetServerToday(true).Year;
            int ay = SqlHelper.GetServerToday(true).Month;
            cmbAy.Items.Clear();

            if (Convert.ToInt32(cmbYil.Text) == yil)
            {
                for (int i = 0; i < ay; i++)
                {
                    cmbAy.Items.Add(aylar[i]);
                }
            }
            else
            {
                foreach (string ayAdi in aylar)
                {
                    cmbAy.Items.Add(ayAdi);
                }
            }

            cmbAy.SelectedIndex = (cmbAy.Items.Count > 0 ? cmbAy.Items.Count - 1 : -1);
        }

        /// <summary>
        /// Returns one row with the day's summed Z reports, customer count and cash brought in from
        /// the tills (lira entries plus the five KasadanTopluAlinan columns), counting only
        /// reconciliations with RaporZX = 0 on that date. A subeID of -1 makes the branch test true
        /// for every till. An aggregate without GROUP BY yields a row even when nothing matches,
        /// and ISNULL turns those empty sums into 0.
        /// </summary>
        private DataTable BaslikToplamlariniGetir(DateTime tarih, int subeID)
        {
            string sorguStr = @"SELECT ISNULL(SUM(KM.ZRaporu),0) ToplamZRaporu,
                                    ISNULL(SUM(MusteriSayisi),0) ToplamMusteriSayisi,
                                    ISNULL(SUM(ISNULL(KM.LiraGirisToplami,0)+ISNULL(KM.KasadanTopluAlinan,0)+ISNULL(KM.KasadanTopluAlinan2,0)+ISNULL(KM.KasadanTopluAlinan3,0)+ISNULL(KM.KasadanTopluAlinan4,0)+ISNULL(KM.KasadanTopluAlinan5,0)),0) KasalardanGelenNakit 
                             FROM KASIYER_MUTABAKATLARI KM INNER JOIN KASALAR K ON KM.Fk_KasaID=K.KasaID 
                             WHERE (@SubeID=-1 OR K.Fk_SubeID=@SubeID) AND KM.Tarih=@Tarih AND KM.RaporZX=0";
            // The parameter set is sized to the query's two placeholders and filled by position
            // before the query runs.
            SqlHelper.SyncConn.CreateParameters(2);
            SqlHelper.SyncConn.AddParameters(0, "@SubeID", subeID);
            SqlHelper.SyncConn.AddParameters(1, "@Tarih", tarih);
            DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, sorguStr).Tables[0];

            return dt;
        }

        private void GunlukToplamlariGetir()
        {
        }

        /// <summary>
        /// Finds the month end by stepping to the first of the next month and back one day, e.g.
        /// February 2024 gives 29 and February 2023 gives 28, so sonGun and the TOPLAM 21-x header
        /// follow leap years.
        /// </summary>
        private void KolonlariOlustur()
        {
            dgvOdemeToplamlari.Columns.Clear();

            int yil = Convert.ToInt32(cmbYil.Text);
            int ay = cmbAy.SelectedIndex+1;
            DateTime tarihBas = new DateTime(yil, ay, 1);
            DateTime tarihSon = tarihBas.AddMonths(1).AddDays(-1);
            sonGun = (byte)tarihSon.Day;

            dgvOdemeToplamlari.Columns.Add("clmAciklama", "GÜNLER");
            // The label column stays frozen so it remains visible while scrolling across up to 31
            // day columns.
            dgvOdemeToplamlari.Columns[0].Frozen = true;
            dgvOdemeToplamlari.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            for (DateTime tarih = tarihBas; tarih <= tarihSon; tarih=tarih.AddDays(1))
            {
                dgvOdemeToplamlari.Columns.Add(String.Format("clmGun{0:dd}", tarih), String.Format("{0:dd MMM yyyy}", tarih));
                // Each column is styled right after it is added, because SonKolonNumerik works on
                // whichever column is last.
                SonKolonNumerik();
            }

            dgvOdemeToplamlari.Columns.Add("clmToplam1", "TOPLAM 1-10");
            SonKolonNumerik();
            dgvOdemeToplamlari.Columns.Add("clmToplam2", "TOPLAM 11-20");
            SonKolonNumerik();
            dgvOdemeToplamlari.Columns.Add("clmToplam3", String.Format("TOPLAM 21-{0}", sonGun));
            SonKolonNumerik();
            dgvOdemeToplamlari.Columns.Add("clmGenelToplam", "TOPLAM");
            SonKolonNumerik();
        }

        /// <summary>
        /// satirNo restarts at 0 for each day and advances once per written cell, while
        /// OdemeToplamlariniGetir moves it past each payment type of a group, so the writes must
        /// follow the row order OdemeAciklamariniGetir used. kasaToplami collects the day's total
        /// sales: sale-type payments from every group plus the Z report total. A failure is logged
        /// and shown, and days already filled stay in place.
        /// </summary>
        private void MutabakatToplamlariniGetir()
        {
            try
            {
                int yil = Convert.ToInt32(cmbYil.Text);
                int ay = cmbAy.SelectedIndex + 1;
                // The all-branches entry carries -1, which the queries' @SubeID=-1 test treats as
                // no branch filter.
                int subeID = Convert.ToInt32(Convert.ToInt32((cmbSube.SelectedItem as ListItem).Value));
                DateTime tarihBas = new DateTime(yil, ay, 1);
                DateTime tarihSon = tarihBas.AddMonths(1).AddDays(-1);

                for (DateTime tarih = tarihBas; tarih <= tarihSon; tarih = tarih.AddDays(1))
                {
                    int gun = tarih.Day;
                    int satirNo = 0;
                    double kasaToplami = 0;
                    double odemelerGrupToplam = 0;
                    double toplamSatisMiktariNet = 0;

                    OdemeToplamlariniGetir(ref satirNo, gun, tarih, subeID, 2, ref kasaToplami, out odemelerGrupToplam);
                    // The bank group's total is kept as net sales for the KREDİ YÜZDE row.
                    toplamSatisMiktariNet = odemelerGrupToplam;
                    dgvOdemeToplamlari[gun, satirNo++].Value = toplamSatisMiktariNet;

                    double kasadanGelenNakitToplami = 0;
                    double toplamZRaporu = 0;
                    int toplamMusteriSayisi = 0;
                    DataTable dtBaslik = BaslikToplamlariniGetir(tarih, subeID);
                    if (dtBaslik != null && dtBaslik.Rows.Count > 0)
                    {
                        DataRow dr = dtBaslik.Rows[0];
                        kasadanGelenNakitToplami = Convert.ToDouble(dr["KasalardanGelenNakit"]);
                        toplamZRaporu = Convert.ToDouble(dr["ToplamZRaporu"]);
                        toplamMusteriSayisi = Convert.ToInt32(dr["ToplamMusteriSayisi"]);
                    }
                    dgvOdemeToplamlari[gun, satirNo++].Value = kasadanGelenNakitToplami;

                    // Group 3 amounts are written here; the Z report total is added to kasaToplami
                    // only after this call.
                    OdemeToplamlariniGetir(ref satirNo, gun, tarih, subeID, 3, ref kasaToplami, out odemelerGrupToplam);
                    double faturaToplami = odemelerGrupToplam;
                    dgvOdemeToplamlari[gun, satirNo++].Value = toplamZRaporu;
                    kasaToplami += toplamZRaporu;
                    // Invoice group total plus Z reports, e.g. 2,000 invoiced and 8,000 in Z
                    // reports give 10,000.
                    dgvOdemeToplamlari[gun, satirNo++].Value = faturaToplami + toplamZRaporu;

                    double yemekCeklerToplam = 0;
                    OdemeToplamlariniGetir(ref satirNo, gun, tarih, subeID, 4, ref kasaToplami, out odemelerGrupToplam);
                    yemekCeklerToplam = odemelerGrupToplam;
                    dgvOdemeToplamlari[gun, satirNo++].Value = yemekCeklerToplam;

                    OdemeToplamlariniGetir(ref satirNo, gun, tarih, subeID, 5, ref kasaToplami, out odemelerGrupToplam);
                    // After group 5, kasaToplami holds the full day's sales for TOPLAM SATIŞ
                    // MİKTARI.
                    dgvOdemeToplamlari[gun, satirNo++].Value = kasaToplami;

                    // The customer-count row gets N0, which takes precedence over the column's N2
                    // format.
                    dgvOdemeToplamlari.Rows[satirNo].DefaultCellStyle.Format = "N0";
                    dgvOdemeToplamlari[gun, satirNo++].Value = toplamMusteriSayisi;
                    // Each ratio falls back to 0 on a zero divisor; e.g. sales of 10,000 with 200
                    // customers and 4,000 cash give an average of 50 and a cash share of 40.
                    dgvOdemeToplamlari[gun, satirNo++].Value = (toplamMusteriSayisi == 0 ? 0 : kasaToplami / toplamMusteriSayisi);
                    dgvOdemeToplamlari[gun, satirNo++].Value = (kasaToplami == 0 ? 0 : (kasadanGelenNakitToplami / kasaToplami) * 100);
                    dgvOdemeToplamlari[gun, satirNo++].Value = (kasaToplami == 0 ? 0 : (toplamSatisMiktariNet / kasaToplami) * 100);
                    dgvOdemeToplamlari[gun, satirNo++].Value = (kasaToplami == 0 ? 0 : (yemekCeklerToplam / kasaToplami) * 100);
                }

                dgvOdemeToplamlari.ClearSelection();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog(String.Format("MutabakatToplamlariniGetir()"), String.Format("HATA: {0}", ex.Message));
                MessageBox.Show("Mutabakat toplamları getirilirken bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each group's payment types are followed by its summary rows, then come the six closing
        /// rows that ToplamlariOlustur finds by counting back from the end. After each block,
        /// SatirRenklendir colours the rows from the previous block end up to the current row
        /// count.
        /// </summary>
        private void OdemeAciklamariniGetir()
        {
            //BANKALAR
            OdemeAyrintiAciklamariniGetir(2);
            dgvOdemeToplamlari.Rows.Add(new object[] { "BANKALAR TOPLAM" });

            int satirNo = dgvOdemeToplamlari.Rows.Count;
            CommonHelper.SatirRenklendir(dgvOdemeToplamlari, 0, satirNo, Color.LightSteelBlue);

            //KASALARDAN GELEN NAKİT
            dgvOdemeToplamlari.Rows.Add(new object[] { "KASALARDAN GELEN NAKİT" });

            //FATURA GRUPLARI
            OdemeAyrintiAciklamariniGetir(3);
            dgvOdemeToplamlari.Rows.Add(new object[] { "TOPLAM Z RAPORLARI" });
            dgvOdemeToplamlari.Rows.Add(new object[] { "KESİLEN FATURA + Z RAPORU" });

            // The first argument is read before the assignment in the second, so the old satirNo
            // is the start and the new row count becomes both the end and the next start.
            CommonHelper.SatirRenklendir(dgvOdemeToplamlari, satirNo, satirNo = dgvOdemeToplamlari.Rows.Count, Color.Bisque);

            //DİĞER ÖDEMELER
            OdemeAyrintiAciklamariniGetir(4);
            dgvOdemeToplamlari.Rows.Add(new object[] { "YEMEK ÇEKLERİ TOPLAMI" });

            CommonHelper.SatirRenklendir(dgvOdemeToplamlari, satirNo, satirNo = dgvOdemeToplamlari.Rows.Count, Color.DarkSeaGreen);

            // DİĞER
            OdemeAyrintiAciklamariniGetir(5);

            CommonHelper.SatirRenklendir(dgvOdemeToplamlari, satirNo, satirNo = dgvOdemeToplamlari.Rows.Count, Color.PaleTurquoise);

            dgvOdemeToplamlari.Rows.Add(new object[] { "TOPLAM SATIŞ MİKTARI" });
            dgvOdemeToplamlari.Rows.Add(new object[] { "TOPLAM MÜŞTERİ SAYISI" });
            dgvOdemeToplamlari.Rows.Add(new object[] { "ORTALAMA SATIŞ TUTARI" });
            dgvOdemeToplamlari.Rows.Add(new object[] { "NAKİT YÜZDE" });
            dgvOdemeToplamlari.Rows.Add(new object[] { "KREDİ YÜZDE" });
            dgvOdemeToplamlari.Rows.Add(new object[] { "YEMEK ÇEKLERİ YÜZDE" });

            CommonHelper.SatirRenklendir(dgvOdemeToplamlari, satirNo, satirNo = dgvOdemeToplamlari.Rows.Count, Color.Yellow);
        }

        /// <summary>
        /// The filter and ordering match OdemeToplamlariniGetir, which keeps label rows and value
        /// rows equal in number and sequence.
        /// </summary>
        private void OdemeAyrintiAciklamariniGetir(int odemeGrupID)
        {
            string sorguStr = @"SELECT OT.Aciklama 
                             FROM ODEME_TIPLERI OT 
                             WHERE OT.Fk_OdemeGrupID=@OdemeGrupID AND OT.ToplamdaGoster=1 
                             ORDER BY OT.OdemeTipID";
            SqlHelper.SyncConn.CreateParameters(1);
            SqlHelper.SyncConn.AddParameters(0, "@OdemeGrupID", odemeGrupID);
            DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, sorguStr).Tables[0];

            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string odemeAciklama = dr["Aciklama"].ToString();
                    dgvOdemeToplamlari.Rows.Add(new object[] { odemeAciklama });
                }
            }
        }

        /// <summary>
        /// Writes one day's amount for each displayed payment type into column kolonNo, leaving
        /// satirNo on the row after the group. The LEFT JOIN keeps types with no entries as 0, so
        /// no row is skipped. Cinsi 0 and 4 count only in the group total, 1 in both the group
        /// total and sales, 3 is subtracted from sales, and other values are only shown.
        /// </summary>
        private void OdemeToplamlariniGetir(ref int satirNo, int kolonNo, DateTime tarih, int subeID, int odemeGrupID, ref double toplamSatisMiktari, out double odemelerGrupToplami)
        {
            odemelerGrupToplami = 0;
            string sorguStr = @"SELECT OT.Aciklama,
                                    OT.Cinsi,
                                    ISNULL(SUM(OG.Tutar),0) Tutar 
                             FROM ODEME_TIPLERI OT LEFT JOIN MUTABAKAT_ODEME_GIRISLERI OG ON OT.OdemeTipID=OG.Fk_OdemeTipID AND 
                                                                                             OG.Fk_KasiyerMutabakatID IN (SELECT KM.KasiyerMutabakatID 
                                                                                                                          FROM KASIYER_MUTABAKATLARI KM INNER JOIN KASALAR K ON KM.Fk_KasaID=K.KasaID AND (@SubeID=-1 OR K.Fk_SubeID=@SubeID) 
                                                                                                                          WHERE KM.Tarih=@Tarih AND KM.RaporZX=0) 
                             WHERE OT.Fk_OdemeGrupID=@OdemeGrupID AND OT.ToplamdaGoster=1 
                             GROUP BY OT.OdemeTipID,OT.Aciklama,OT.Cinsi 
                             ORDER BY OT.OdemeTipID";
            SqlHelper.SyncConn.CreateParameters(3);
            SqlHelper.SyncConn.AddParameters(0, "@SubeID", subeID);
            SqlHelper.SyncConn.AddParameters(1, "@Tarih", tarih);
            SqlHelper.SyncConn.AddParameters(2, "@OdemeGrupID", odemeGrupID);
            DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, sorguStr).Tables[0];

            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    byte odemeCinsi = Convert.ToByte(dr["Cinsi"]);
                    double odemeTutari = Convert.ToDouble(dr["Tutar"]);
                    if (odemeCinsi == 0 || odemeCinsi == 4)
                        odemelerGrupToplami += odemeTutari;
                    else if (odemeCinsi == 1)
                    {
                        odemelerGrupToplami += odemeTutari;
                        toplamSatisMiktari += odemeTutari;
                    }
                    else if (odemeCinsi == 3)
                        toplamSatisMiktari -= odemeTutari;
                    string bankaAdi = dr["Aciklama"].ToString();
                    // Every row is written whatever its Cinsi, so the row position always
                    // advances.
                    dgvOdemeToplamlari[kolonNo, satirNo++].Value = odemeTutari;
                }
            }
        }

        /// <summary>
        /// Sorting is turned off because the fill and totals depend on rows staying in the order
        /// they were added; empty cells display as 0.
        /// </summary>
        private void SonKolonNumerik()
        {
            dgvOdemeToplamlari.Columns[dgvOdemeToplamlari.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvOdemeToplamlari.Columns[dgvOdemeToplamlari.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCellStyle celStyle = new DataGridViewCellStyle(dgvOdemeToplamlari.Columns[dgvOdemeToplamlari.Columns.Count - 1].DefaultCellStyle);
            celStyle.Format = "N2";
            celStyle.NullValue = 0;
            celStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvOdemeToplamlari.Columns[dgvOdemeToplamlari.Columns.Count - 1].DefaultCellStyle = celStyle;
        }

        /// <summary>
        /// Selecting the first entry means a branch, by default all of them, is always chosen.
        /// </summary>
        private void SubeleriGetir()
        {
            cmbSube.Items.Clear();
            cmbSube.Items.Add(new ListItem("Tüm Şubeler", -1));

            DataTable dt = SqlHelper.SubeleriAl(false);
            foreach (DataRow dr in dt.Rows)
            {
                cmbSube.Items.Add(new ListItem(dr["SubeAdi"].ToString(), dr["SubeID"]));
            }

            cmbSube.SelectedIndex = (cmbSube.Items.Count > 0 ? 0 : -1);
        }

        /// <summary>
        /// Rows up to the customer count are plain sums, and empty cells count as 0. The average
        /// row is weighted by customers: 10 customers at 50 and 30 at 100 give 3,500 / 40 = 87.5.
        /// Percentage rows are weighted by sales: 40% of 1,000 and 20% of 3,000 give 1,000 / 4,000
        /// = 25%. A zero weight total gives 0.
        /// </summary>
        private void ToplamlariOlustur(int baslangicIndex, int bitisIndex, int toplamIndex)
        {
            // The last six rows are sales, customer count, average and three percentages. The
            // average is weighted by customer count and the percentages by sales.
            int satisSatiri = dgvOdemeToplamlari.Rows.Count - 6;
            int musteriSatiri = satisSatiri + 1;
            for (int i = 0; i < dgvOdemeToplamlari.Rows.Count; i++)
            {
                double toplam = 0;
                double agirlikToplam = 0;
                int agirlikSatiri = (i == musteriSatiri + 1 ? musteriSatiri : satisSatiri);
                for (int kolonNo = baslangicIndex; kolonNo <= bitisIndex; kolonNo++)
                {
                    double deger = Convert.ToDouble(dgvOdemeToplamlari[kolonNo, i].Value);
                    if (i > musteriSatiri)
                    {
                        double agirlik = Convert.ToDouble(dgvOdemeToplamlari[kolonNo, agirlikSatiri].Value);
                        toplam += deger * agirlik;
                        agirlikToplam += agirlik;
                    }
                    else
                        toplam += deger;
                }
                if (i > musteriSatiri)
                    toplam = (agirlikToplam == 0 ? 0 : toplam / agirlikToplam);
                dgvOdemeToplamlari[toplamIndex, i].Value = toplam;
            }
        }

        /// <summary>
        /// Offers the server's current year and the four before it, selecting the current year.
        /// </summary>
        private void YillariGetir()
        {
            int simdikiYil = SqlHelper.GetServerToday(true).Year;
            cmbYil.Items.Clear();

            for (int yil = simdikiYil - 4; yil <= simdikiYil; yil++)
            {
                cmbYil.Items.Add(yil);
            }

            cmbYil.SelectedIndex = cmbYil.Items.Count - 1;
        }
        #endregion

        #region *** Control Olayları ***

        /// <summary>
        /// KolonlariOlustur must run first since it sets sonGun and the day columns, labels must
        /// exist before values are written by position, and the grand total reads the subtotal
        /// columns so it runs last. For a 30-day month the subtotals go to columns 31 to 33 and the
        /// grand total to 34.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // DoEvents lets the wait cursor appear before the blocking database work.
            Application.DoEvents();

            KolonlariOlustur();
            OdemeAciklamariniGetir();
            MutabakatToplamlariniGetir();
            ToplamlariOlustur(1, 10, sonGun+1);
            ToplamlariOlustur(11, 20, sonGun+2);
            ToplamlariOlustur(21, sonGun, sonGun+3);
            ToplamlariOlustur(sonGun+1,sonGun+3,sonGun+4);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The current year offers fewer months, so the month list is rebuilt.
        /// </summary>
        private void cmbYil_SelectedIndexChanged(object sender, EventArgs e)
        {
            AylariGetir();
        }

        /// <summary>
        /// Handling the event keeps the grid from showing its default error dialog when a cell
        /// value cannot be formatted.
        /// </summary>
        private void dgvOdemeToplamlari_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Starts the save dialog in the desktop folder; an empty file name means nothing is
        /// written.
        /// </summary>
        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            string klasor = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string dosyaAdi = CommonHelper.DosyaKayitDialoguGoster("Dosya Oluştur", klasor, "Excel 97-2003 Çalışma Sayfası (*.xls)|");

            if (!String.IsNullOrEmpty(dosyaAdi))
            {
                ExcelExport.DataGridViewToExcel(dgvOdemeToplamlari, dosyaAdi, true, true, true);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same export as the button, reached from the grid's context menu.
        /// </summary>
        private void mnExcelAktar_Click(object sender, EventArgs e)
        {
            string klasor = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string dosyaAdi = CommonHelper.DosyaKayitDialoguGoster("Dosya Oluştur", klasor, "Excel 97-2003 Çalışma Sayfası (*.xls)|");

            if (!String.IsNullOrEmpty(dosyaAdi))
            {
                ExcelExport.DataGridViewToExcel(dgvOdemeToplamlari, dosyaAdi, true, true, true);
            }
        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region *** InitializeComponent İşlemleri ***
        /// <summary>
        /// The grid is read-only and closed to user row adding and deleting, so only the report
        /// code changes its rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAylikMutabakatRaporu));
            this.pnlSecim = new System.Windows.Forms.Panel();
            this.cmbSube = new System.Windows.Forms.ComboBox();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.lblSube = new System.Windows.Forms.Label();
            this.cmbAy = new System.Windows.Forms.ComboBox();
            this.lblAy = new System.Windows.Forms.Label();
            this.cmbYil = new System.Windows.Forms.ComboBox();
            this.lblYil = new System.Windows.Forms.Label();
            this.dgvOdemeToplamlari = new System.Windows.Forms.DataGridView();
            this.mnSecenekler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnExcelAktar = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSecim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOdemeToplamlari)).BeginInit();
            this.mnSecenekler.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSecim
            // 
            this.pnlSecim.Controls.Add(this.btnKapat);
            this.pnlSecim.Controls.Add(this.btnExcelExport);
            this.pnlSecim.Controls.Add(this.cmbSube);
            this.pnlSecim.Controls.Add(this.btnRaporla);
            this.pnlSecim.Controls.Add(this.lblSube);
            this.pnlSecim.Controls.Add(this.cmbAy);
            this.pnlSecim.Controls.Add(this.lblAy);
            this.pnlSecim.Controls.Add(this.cmbYil);
            this.pnlSecim.Controls.Add(this.lblYil);
            this.pnlSecim.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecim.Location = new System.Drawing.Point(0, 0);
            this.pnlSecim.Name = "pnlSecim";
            this.pnlSecim.Size = new System.Drawing.Size(984, 40);
            this.pnlSecim.TabIndex = 0;
            // 
            // cmbSube
            // 
            this.cmbSube.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSube.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSube.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSube.FormattingEnabled = true;
            this.cmbSube.Location = new System.Drawing.Point(323, 12);
            this.cmbSube.Name = "cmbSube";
            this.cmbSube.Size = new System.Drawing.Size(250, 22);
            this.cmbSube.TabIndex = 5;
            this.cmbSube.Tag = "Depo";
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnRaporla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.ForeColor = System.Drawing.Color.White;
            this.btnRaporla.Location = new System.Drawing.Point(587, 8);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(125, 29);
            this.btnRaporla.TabIndex = 6;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelExport.BackColor = System.Drawing.Color.ForestGreen;
            this.btnExcelExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnExcelExport.ForeColor = System.Drawing.Color.White;
            this.btnExcelExport.Location = new System.Drawing.Point(718, 8);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(125, 29);
            this.btnExcelExport.TabIndex = 7;
            this.btnExcelExport.Text = "Excel\'e Aktar";
            this.btnExcelExport.UseVisualStyleBackColor = false;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.BackColor = System.Drawing.Color.Crimson;
            this.btnKapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.ForeColor = System.Drawing.Color.White;
            this.btnKapat.Location = new System.Drawing.Point(849, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(125, 29);
            this.btnKapat.TabIndex = 8;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // lblSube
            // 
            this.lblSube.AutoSize = true;
            this.lblSube.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSube.Location = new System.Drawing.Point(279, 15);
            this.lblSube.Name = "lblSube";
            this.lblSube.Size = new System.Drawing.Size(38, 14);
            this.lblSube.TabIndex = 4;
            this.lblSube.Text = "Şube";
            // 
            // cmbAy
            // 
            this.cmbAy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAy.FormattingEnabled = true;
            this.cmbAy.Location = new System.Drawing.Point(173, 12);
            this.cmbAy.Name = "cmbAy";
            this.cmbAy.Size = new System.Drawing.Size(100, 22);
            this.cmbAy.TabIndex = 3;
            // 
            // lblAy
            // 
            this.lblAy.AutoSize = true;
            this.lblAy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAy.Location = new System.Drawing.Point(144, 15);
            this.lblAy.Name = "lblAy";
            this.lblAy.Size = new System.Drawing.Size(23, 14);
            this.lblAy.TabIndex = 2;
            this.lblAy.Text = "Ay";
            // 
            // cmbYil
            // 
            this.cmbYil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYil.FormattingEnabled = true;
            this.cmbYil.Location = new System.Drawing.Point(38, 12);
            this.cmbYil.Name = "cmbYil";
            this.cmbYil.Size = new System.Drawing.Size(100, 22);
            this.cmbYil.TabIndex = 1;
            this.cmbYil.SelectedIndexChanged += new System.EventHandler(this.cmbYil_SelectedIndexChanged);
            // 
            // lblYil
            // 
            this.lblYil.AutoSize = true;
            this.lblYil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblYil.Location = new System.Drawing.Point(12, 15);
            this.lblYil.Name = "lblYil";
            this.lblYil.Size = new System.Drawing.Size(20, 14);
            this.lblYil.TabIndex = 0;
            this.lblYil.Text = "Yıl";
            // 
            // dgvOdemeToplamlari
            // 
            this.dgvOdemeToplamlari.AllowUserToAddRows = false;
            this.dgvOdemeToplamlari.AllowUserToDeleteRows = false;
            this.dgvOdemeToplamlari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOdemeToplamlari.ContextMenuStrip = this.mnSecenekler;
            this.dgvOdemeToplamlari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOdemeToplamlari.Location = new System.Drawing.Point(0, 40);
            this.dgvOdemeToplamlari.Name = "dgvOdemeToplamlari";
            this.dgvOdemeToplamlari.ReadOnly = true;
            this.dgvOdemeToplamlari.Size = new System.Drawing.Size(984, 397);
            this.dgvOdemeToplamlari.TabIndex = 1;
            this.dgvOdemeToplamlari.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvOdemeToplamlari_DataError);
            // 
            // mnSecenekler
            // 
            this.mnSecenekler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExcelAktar});
            this.mnSecenekler.Name = "mnSecenekler";
            this.mnSecenekler.Size = new System.Drawing.Size(141, 26);
            // 
            // mnExcelAktar
            // 
            this.mnExcelAktar.Name = "mnExcelAktar";
            this.mnExcelAktar.Size = new System.Drawing.Size(140, 22);
            this.mnExcelAktar.Text = "Excel\'e Aktar";
            this.mnExcelAktar.Click += new System.EventHandler(this.mnExcelAktar_Click);
            // 
            // FrmAylikMutabakatRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 437);
            this.Controls.Add(this.dgvOdemeToplamlari);
            this.Controls.Add(this.pnlSecim);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmAylikMutabakatRaporu";
            this.ShowIcon = false;
            this.Text = "Aylık Mutabakat Raporu";
            this.pnlSecim.ResumeLayout(false);
            this.pnlSecim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOdemeToplamlari)).EndInit();
            this.mnSecenekler.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
