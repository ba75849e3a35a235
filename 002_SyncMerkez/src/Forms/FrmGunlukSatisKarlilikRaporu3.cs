using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Daily sales profit (cost from dbo.DinamikSonGirisMaliyeti on the line's date) together with the service income
    /// and the expenses of the same days, from the service accounts' and expense vouchers' account movements.
    /// </summary>
    public partial class FrmGunlukSatisKarlilikRaporu3 : Form
    {
        public FrmGunlukSatisKarlilikRaporu3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This report has no warehouse filter and always covers all warehouses. Both dates come
        /// from the server's date.
        /// </summary>
        private void FrmGunlukSatisKarlilikRaporu3_Load(object sender, EventArgs e)
        {
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
            chbVergiDahil.Checked = true;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dtpBitisTarihi.Value.Date < dtpBaslangicTarihi.Value.Date)
                {
                    MessageBox.Show("Bitiş tarihi başlangıç tarihinden küçük olamaz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // This applies only to the two stock-movement parts; account movements are never
                // filtered by invoice.
                string faturali = Ayarlar.SatisHesaplamaYontemiIndex == 0 ? " AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'" : "";
                string tutar = "(SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6+(CASE WHEN @VergiDahil=1 THEN SH_ANA.sth_vergi ELSE 0 END))";
                string maliyet = "SH_ANA.sth_miktar*dbo.DinamikSonGirisMaliyeti(SH_ANA.sth_stok_kod,SH_ANA.sth_tarih,@VergiDahil,0)";
                // Account movements: cha_meblag holds the VAT; returns (cha_normal_Iade=1) count negative.
                string chaTutar = @"(CASE WHEN @VergiDahil=1 THEN CHA.cha_meblag ELSE CHA.cha_meblag-CHA.cha_vergi1-CHA.cha_vergi2-CHA.cha_vergi3-CHA.cha_vergi4-CHA.cha_vergi5-
                                        CHA.cha_vergi6-CHA.cha_vergi7-CHA.cha_vergi8-CHA.cha_vergi9-CHA.cha_vergi10 END)*(CASE WHEN CHA.cha_normal_Iade=1 THEN -1 ELSE 1 END)";

                // Service income: credits of service accounts (cari cins 3). Expenses: debits of service accounts and
                // the debit lines of expense vouchers (evrak tipi 37).
                string query = $@"
SELECT T.tarih,
    SUM(T.satis_toplami) satis_toplami,
    SUM(T.satis_iade_toplami) satis_iade_toplami,
    SUM(T.maliyet_toplami) maliyet_toplami,
    SUM(T.hizmet_toplami) hizmet_toplami,
    SUM(T.masraf_toplami) masraf_toplami
FROM
(
    SELECT SH_ANA.sth_tarih tarih, {tutar} satis_toplami, 0 satis_iade_toplami, {maliyet} maliyet_toplami, 0 hizmet_toplami, 0 masraf_toplami
    FROM STOK_HAREKETLERI SH_ANA WITH (NOLOCK)
    WHERE SH_ANA.sth_tip=1 AND SH_ANA.sth_cins IN (0,1) AND SH_ANA.sth_normal_iade=0 AND SH_ANA.sth_evraktip IN (1,4){faturali}
    UNION ALL
    SELECT SH_ANA.sth_tarih, 0, {tutar}, -{maliyet}, 0, 0
    FROM STOK_HAREKETLERI SH_ANA WITH (NOLOCK)
    WHERE SH_ANA.sth_tip=0 AND SH_ANA.sth_cins IN (0,1) AND SH_ANA.sth_normal_iade=1 AND SH_ANA.sth_evraktip IN (3,13){faturali}
    UNION ALL
    SELECT CHA.cha_tarihi, 0, 0, 0,
        (CASE WHEN CHA.cha_cari_cins=3 AND CHA.cha_tip=1 THEN {chaTutar} ELSE 0 END),
        (CASE WHEN CHA.cha_tip=0 THEN {chaTutar} ELSE 0 END)
    FROM CARI_HESAP_HAREKETLERI CHA WITH (NOLOCK)
    WHERE CHA.cha_cari_cins=3 OR (CHA.cha_evrak_tip=37 AND CHA.cha_tip=0)
) T
WHERE T.tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
GROUP BY T.tarih
ORDER BY T.tarih";

                // The count must match the three indexes below; this query takes no warehouse
                // parameter.
                SqlHelper.UzakMikroConn.CreateParameters(3);
                SqlHelper.UzakMikroConn.AddParameters(0, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // As in report 2, the end day plus one day minus 3 ms is 23:59:59.997, the last
                // SQL Server datetime instant of the end day, so BETWEEN covers that day in full.
                SqlHelper.UzakMikroConn.AddParameters(1, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3));
                SqlHelper.UzakMikroConn.AddParameters(2, "@VergiDahil", chbVergiDahil.Checked);
                // A service-account debit on an expense voucher matches both WHERE branches but is
                // a single row, so it counts once in masraf_toplami.
                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, query).Tables[0];

                dt.Columns.Add("NetSatisToplami", typeof(decimal));
                dt.Columns.Add("BrutKarlilik", typeof(decimal));
                dt.Columns.Add("NetKarlilik", typeof(decimal));
                dt.Columns.Add("NetKarlilikYuzdesi", typeof(decimal));
                // Net Satış goes before maliyet_toplami and Brüt Karlılık before hizmet_toplami.
                // This gives the order KolonlariAyarla lists, which the Excel export keeps.
                dt.Columns["NetSatisToplami"].SetOrdinal(dt.Columns["maliyet_toplami"].Ordinal);
                dt.Columns["BrutKarlilik"].SetOrdinal(dt.Columns["hizmet_toplami"].Ordinal);

                foreach (DataRow row in dt.Rows)
                {
                    decimal netSatis = Convert.ToDecimal(row["satis_toplami"]) - Convert.ToDecimal(row["satis_iade_toplami"]);
                    // maliyet_toplami is already net of returns, because return lines enter with
                    // negative cost.
                    decimal brutKarlilik = netSatis - Convert.ToDecimal(row["maliyet_toplami"]);
                    // masraf_toplami is already signed. Expense returns come in negative through
                    // chaTutar, so they raise the net profit.
                    decimal netKarlilik = brutKarlilik + Convert.ToDecimal(row["hizmet_toplami"]) - Convert.ToDecimal(row["masraf_toplami"]);
                    // The share is taken over all income of the day, sales and services.
                    decimal gelir = netSatis + Convert.ToDecimal(row["hizmet_toplami"]);

                    row["NetSatisToplami"] = netSatis;
                    row["BrutKarlilik"] = brutKarlilik;
                    row["NetKarlilik"] = netKarlilik;
                    // Example: net sales 800, services 200 and net profit 100 give 100 / 1000 *
                    // 100 = 10. A day with zero income shows 0%.
                    row["NetKarlilikYuzdesi"] = gelir != 0 ? netKarlilik / gelir * 100 : 0;
                }

                dgvRapor.DataSource = dt;
                KolonlariAyarla();

                lblKayitSayisi.Text = $"Toplam {dt.Rows.Count} kayıt listelendi.";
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

        private void KolonlariAyarla()
        {
            // Before the first report the grid has no columns.
            if (dgvRapor.Columns.Count == 0) return;

            dgvRapor.Columns["tarih"].HeaderText = "Tarih";
            dgvRapor.Columns["tarih"].DefaultCellStyle.Format = "dd.MM.yyyy";

            string[] kolonlar = { "satis_toplami", "satis_iade_toplami", "NetSatisToplami", "maliyet_toplami", "BrutKarlilik", "hizmet_toplami", "masraf_toplami", "NetKarlilik", "NetKarlilikYuzdesi" };
            string[] basliklar = { "Satış Toplamı", "Satış İade", "Net Satış", "Maliyet", "Brüt Karlılık", "Hizmet Gelirleri", "Masraflar", "Net Karlılık", "Karlılık %" };
            for (int i = 0; i < kolonlar.Length; i++)
            {
                dgvRapor.Columns[kolonlar[i]].HeaderText = basliklar[i];
                dgvRapor.Columns[kolonlar[i]].DefaultCellStyle.Format = "N2";
                dgvRapor.Columns[kolonlar[i]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is off, so Rows.Count counts only data rows.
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
                    FileName = $"SatisHizmetMasrafKarlilik_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx"
                };

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook())
                    {
                        // The DataTable is exported, so Excel gets the raw column names, not the
                        // grid headers.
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
