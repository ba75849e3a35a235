using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Sales, returns, cost and profit of the date range per the key its subclass gives (the key's two columns, their
    /// joins and grouping). The cost is the quantity times the stock's average purchase price for the range, which
    /// CommonHelper writes to LIFO_GECICI by FIFO or LIFO.
    /// </summary>
    public partial class FrmSatisKarlilikRaporu : Form
    {
        private readonly string anahtarKolonlari, anahtarBaglantisi, anahtarGrubu, kodBasligi, isimBasligi, dosyaAdi;

        /// <summary>
        /// The key fragments go into the query text as they are. anahtarGrubu must cover every
        /// non-aggregated column that anahtarKolonlari selects.
        /// </summary>
        protected FrmSatisKarlilikRaporu(string baslik, string anahtarKolonlari, string anahtarBaglantisi, string anahtarGrubu, string kodBasligi, string isimBasligi, string dosyaAdi)
        {
            InitializeComponent();
            Text = baslik;
            this.anahtarKolonlari = anahtarKolonlari;
            this.anahtarBaglantisi = anahtarBaglantisi;
            this.anahtarGrubu = anahtarGrubu;
            this.kodBasligi = kodBasligi;
            this.isimBasligi = isimBasligi;
            this.dosyaAdi = dosyaAdi;
        }

        private void FrmSatisKarlilikRaporu_Load(object sender, EventArgs e)
        {
            // Both pickers start on the server's date, not the local clock.
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
            chbVergiDahil.Checked = true;
            cmbMaliyetYontemi.SelectedIndex = 0;
            DepolariYukle();
        }

        private void DepolariYukle()
        {
            try
            {
                cmbDepo.Items.Clear();
                cmbDepo.Items.Add(new ListItem("TÜM DEPOLAR", -1));
                foreach (DataRow row in SqlHelper.DepolariAl().Rows)
                {
                    cmbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
                }
                cmbDepo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Depolar yüklenirken hata oluştu.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("DepolariYukle()", "HATA : " + ex.Message);
            }
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DateTime baslangicTarihi = dtpBaslangicTarihi.Value.Date;
                // Ending at 3 ms before the next midnight keeps the whole last day inside BETWEEN,
                // since SQL Server datetime stores time in steps of about 3.33 ms. One millisecond
                // before midnight would round up to the next day's midnight and take in its rows.
                DateTime bitisTarihi = dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3);

                // Fills LIFO_GECICI with the average purchase price of every stock sold in the range.
                if (cmbMaliyetYontemi.SelectedIndex == 0)
                    CommonHelper.FifoFiyatOrtalamalari(baslangicTarihi, bitisTarihi, chbVergiDahil.Checked);
                else
                    CommonHelper.LifoFiyatOrtalamalari(baslangicTarihi, bitisTarihi, chbVergiDahil.Checked);

                // When this setting is 0, only rows with an invoice uid other than the one given
                // here count as sales and returns.
                string faturali = Ayarlar.SatisHesaplamaYontemiIndex == 0 ? " AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'" : "";
                // Net line amount is the amount less all six discounts, plus tax only when
                // @VergiDahil is 1.
                string tutar = "(SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6+(CASE WHEN @VergiDahil=1 THEN SH_ANA.sth_vergi ELSE 0 END))";

                // Returns count as negative quantity, so they also take their cost back.
                string query = $@"
SELECT {anahtarKolonlari},
    SUM(T.miktar) SatisMiktari,
    SUM(T.satis) SatisToplami,
    SUM(T.iade) SatisIadeToplami,
    SUM(T.miktar*ISNULL(L.OrtalamaAlisFiyati,0)) MaliyetToplami
FROM
(
    SELECT SH_ANA.sth_stok_kod, SH_ANA.sth_cari_kodu, SH_ANA.sth_miktar miktar, {tutar} satis, 0 iade
    FROM STOK_HAREKETLERI SH_ANA WITH (NOLOCK)
    WHERE SH_ANA.sth_tip=1 AND SH_ANA.sth_cins IN (0,1) AND SH_ANA.sth_normal_iade=0 AND SH_ANA.sth_evraktip IN (1,4){faturali} AND
        SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi AND (@DepoNo=-1 OR SH_ANA.sth_cikis_depo_no=@DepoNo)
    UNION ALL
    SELECT SH_ANA.sth_stok_kod, SH_ANA.sth_cari_kodu, -SH_ANA.sth_miktar, 0, {tutar}
    FROM STOK_HAREKETLERI SH_ANA WITH (NOLOCK)
    WHERE SH_ANA.sth_tip=0 AND SH_ANA.sth_cins IN (0,1) AND SH_ANA.sth_normal_iade=1 AND SH_ANA.sth_evraktip IN (3,13){faturali} AND
        SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi AND (@DepoNo=-1 OR SH_ANA.sth_giris_depo_no=@DepoNo)
) T
LEFT JOIN LIFO_GECICI L WITH (NOLOCK) ON L.StokKodu=T.sth_stok_kod
{anahtarBaglantisi}
GROUP BY {anahtarGrubu}
ORDER BY SUM(T.satis)-SUM(T.iade) DESC";

                // The parameters are stored on the shared connection object, so all four indexes
                // are filled just before the query runs.
                SqlHelper.UzakMikroConn.CreateParameters(4);
                SqlHelper.UzakMikroConn.AddParameters(0, "@BaslangicTarihi", baslangicTarihi);
                SqlHelper.UzakMikroConn.AddParameters(1, "@BitisTarihi", bitisTarihi);
                SqlHelper.UzakMikroConn.AddParameters(2, "@VergiDahil", chbVergiDahil.Checked);
                // The -1 of "TÜM DEPOLAR" matches @DepoNo=-1 in the query, which drops the depot
                // filter.
                SqlHelper.UzakMikroConn.AddParameters(3, "@DepoNo", Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value));
                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, query).Tables[0];

                // This must run before binding so the grid creates the added columns, and
                // KolonlariAyarla looks them up by name.
                KarlilikHesapla(dt);
                dgvRapor.DataSource = dt;
                KolonlariAyarla();

                lblKayitSayisi.Text = $"Toplam {dt.Rows.Count} kayıt listelendi.";
                // Export stays disabled after an empty result.
                btnExcelExport.Enabled = dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", "HATA : " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private static void KarlilikHesapla(DataTable dt)
        {
            dt.Columns.Add("NetSatisToplami", typeof(decimal));
            dt.Columns.Add("Karlilik", typeof(decimal));
            dt.Columns.Add("KarlilikYuzdesi", typeof(decimal));
            // Moves the net sales column in front of MaliyetToplami. For example, with two key
            // columns, MaliyetToplami goes from index 5 to 6 and the net column takes 5.
            dt.Columns["NetSatisToplami"].SetOrdinal(dt.Columns["MaliyetToplami"].Ordinal);

            foreach (DataRow row in dt.Rows)
            {
                decimal netSatis = Convert.ToDecimal(row["SatisToplami"]) - Convert.ToDecimal(row["SatisIadeToplami"]);
                decimal karlilik = netSatis - Convert.ToDecimal(row["MaliyetToplami"]);

                row["NetSatisToplami"] = netSatis;
                row["Karlilik"] = karlilik;
                // Zero net sales, such as sales fully returned, gives 0% instead of a division
                // error. For example, sales 1000, returns 200 and cost 600 give net 800, profit
                // 200 and 25%.
                row["KarlilikYuzdesi"] = netSatis != 0 ? karlilik / netSatis * 100 : 0;
            }
        }

        private void KolonlariAyarla()
        {
            if (dgvRapor.Columns.Count == 0) return;

            // The first two columns are the key columns, so the subclass's anahtarKolonlari must
            // list the code column first, then the name column.
            dgvRapor.Columns[0].HeaderText = kodBasligi;
            dgvRapor.Columns[1].HeaderText = isimBasligi;

            string[] kolonlar = { "SatisMiktari", "SatisToplami", "SatisIadeToplami", "NetSatisToplami", "MaliyetToplami", "Karlilik", "KarlilikYuzdesi" };
            string[] basliklar = { "Net Miktar", "Satış Toplamı", "Satış İade", "Net Satış", "Maliyet", "Karlılık", "Karlılık %" };
            for (int i = 0; i < kolonlar.Length; i++)
            {
                dgvRapor.Columns[kolonlar[i]].HeaderText = basliklar[i];
                dgvRapor.Columns[kolonlar[i]].DefaultCellStyle.Format = "N2";
                dgvRapor.Columns[kolonlar[i]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            if (dgvRapor.Rows.Count == 0)
            {
                MessageBox.Show("Dışa aktarılacak veri bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                SaveFileDialog sfd = new SaveFileDialog
                {
                    Filter = "Excel Dosyası (*.xlsx)|*.xlsx",
                    FileName = $"{dosyaAdi}_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx"
                };

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook())
                    {
                        // The export writes the DataTable, so the file has the column names rather
                        // than the grid headers, and the N2 format is not applied.
                        var ws = wb.Worksheets.Add((DataTable)dgvRapor.DataSource, "Rapor");
                        ws.Columns().AdjustToContents();
                        wb.SaveAs(sfd.FileName);
                    }
                    MessageBox.Show("Excel dosyası başarıyla oluşturuldu.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Dışa aktarım sırasında hata oluştu.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnExcelExport_Click()", "HATA : " + ex.Message);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
