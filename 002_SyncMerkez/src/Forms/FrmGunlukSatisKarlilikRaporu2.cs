using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Daily sales and profit like FrmGunlukSatisKarlilikRaporu1, with each line's cost taken from the purchase term
    /// (SATINALMA_SARTLARI) in force on the line's date instead of the last purchase price.
    /// </summary>
    public partial class FrmGunlukSatisKarlilikRaporu2 : Form
    {
        public FrmGunlukSatisKarlilikRaporu2()
        {
            InitializeComponent();
        }

        private void FrmGunlukSatisKarlilikRaporu2_Load(object sender, EventArgs e)
        {
            // Both dates come from the server's date, not the local clock.
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
            chbVergiDahil.Checked = true;
            DepolariYukle();
        }

        private void DepolariYukle()
        {
            try
            {
                cmbDepo.Items.Clear();
                // Index 0 means all warehouses (-1 in @DepoNo).
                cmbDepo.Items.Add(new ListItem("-- Tümü --", -1));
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

        private void chbDepoBazindaGrupla_CheckedChanged(object sender, EventArgs e)
        {
            // The warehouse filter applies only to the grouped query, so the combo is usable only
            // then.
            cmbDepo.Enabled = chbDepoBazindaGrupla.Checked;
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

                bool depoBasinda = chbDepoBazindaGrupla.Checked;
                // With setting index 0, only the sales and returns parts are filtered on
                // sth_fat_uid; waste/consumption lines are never filtered by it.
                string faturali = Ayarlar.SatisHesaplamaYontemiIndex == 0 ? " AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'" : "";
                string tutar = "(SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6+(CASE WHEN @VergiDahil=1 THEN SH_ANA.sth_vergi ELSE 0 END))";
                // Unit cost of the line: the newest purchase term of the stock on the line's date. Terms hold the
                // VAT-included net price, so VAT is taken off with the stock's wholesale VAT rate when VAT is excluded.
                string sart = @"ISNULL((SELECT TOP 1 SAS.sas_net_satis_kdvli/(CASE WHEN @VergiDahil=1 THEN 1 ELSE 1+dbo.fn_VergiYuzde(S.sto_toptan_vergi)/100 END)
                                        FROM SATINALMA_SARTLARI SAS WITH (NOLOCK) INNER JOIN STOKLAR S WITH (NOLOCK) ON S.sto_kod=SAS.sas_stok_kod
                                        WHERE SAS.sas_stok_kod=SH_ANA.sth_stok_kod AND (SAS.sas_bitis_tarih<=SH_ANA.sth_tarih OR SAS.sas_basla_tarih<=SH_ANA.sth_tarih)
                                        ORDER BY (CASE WHEN SAS.sas_bitis_tarih>SAS.sas_basla_tarih THEN SAS.sas_bitis_tarih ELSE SAS.sas_basla_tarih END) DESC),0)";

                // Sales leave from sth_cikis_depo_no, returns come into sth_giris_depo_no; returns lower the cost.
                // Waste/consumption (kinds 4 and 5) is reported at its own amount, as in report 1.
                string query = $@"
SELECT {(depoBasinda ? "T.depo_no, ISNULL(DEP.dep_adi,'') depo_adi, " : "")}T.tarih,
    SUM(T.satis_toplami) satis_toplami,
    SUM(T.satis_iade_toplami) satis_iade_toplami,
    SUM(T.alis_toplami) alis_toplami,
    SUM(T.fire_sarf_toplami) fire_sarf_toplami
FROM
(
    SELECT SH_ANA.sth_cikis_depo_no depo_no, SH_ANA.sth_tarih tarih, {tutar} satis_toplami, 0 satis_iade_toplami,
        SH_ANA.sth_miktar*{sart} alis_toplami, 0 fire_sarf_toplami
    FROM STOK_HAREKETLERI SH_ANA WITH (NOLOCK)
    WHERE SH_ANA.sth_tip=1 AND SH_ANA.sth_cins IN (0,1) AND SH_ANA.sth_normal_iade=0 AND SH_ANA.sth_evraktip IN (1,4){faturali}
    UNION ALL
    SELECT SH_ANA.sth_giris_depo_no, SH_ANA.sth_tarih, 0, {tutar}, -SH_ANA.sth_miktar*{sart}, 0
    FROM STOK_HAREKETLERI SH_ANA WITH (NOLOCK)
    WHERE SH_ANA.sth_tip=0 AND SH_ANA.sth_cins IN (0,1) AND SH_ANA.sth_normal_iade=1 AND SH_ANA.sth_evraktip IN (3,13){faturali}
    UNION ALL
    SELECT SH_ANA.sth_cikis_depo_no, SH_ANA.sth_tarih, 0, 0, 0, {tutar}
    FROM STOK_HAREKETLERI SH_ANA WITH (NOLOCK)
    WHERE SH_ANA.sth_tip=1 AND SH_ANA.sth_cins IN (4,5) AND SH_ANA.sth_normal_iade=0 AND SH_ANA.sth_evraktip=0
) T{(depoBasinda ? @"
LEFT JOIN DEPOLAR DEP WITH (NOLOCK) ON DEP.dep_no=T.depo_no" : "")}
WHERE T.tarih BETWEEN @BaslangicTarihi AND @BitisTarihi{(depoBasinda ? " AND (@DepoNo=-1 OR T.depo_no=@DepoNo)" : "")}
GROUP BY {(depoBasinda ? "T.depo_no, DEP.dep_adi, " : "")}T.tarih
ORDER BY {(depoBasinda ? "T.depo_no, " : "")}T.tarih";

                // Setting 6: terms are limited to their own date range, the newest chosen by document date (as
                // FrmAnaForm does for DinamikSonGirisMaliyeti).
                if (Ayarlar.SatinAlmaSartiTarihAraligiAl)
                {
                    // Replace needs the exact text written in sart above. If that text is edited,
                    // the call silently matches nothing and the default term rule stays. It
                    // replaces both uses of sart, in the sales part and in the returns part. A
                    // term then counts if the line date lies between its start and end dates, or
                    // if its end date equals the given literal and it has already started.
                    query = query.Replace("(SAS.sas_bitis_tarih<=SH_ANA.sth_tarih OR SAS.sas_basla_tarih<=SH_ANA.sth_tarih)", "((SAS.sas_bitis_tarih='18991230' AND SAS.sas_basla_tarih<=SH_ANA.sth_tarih) OR (SH_ANA.sth_tarih BETWEEN SAS.sas_basla_tarih AND SAS.sas_bitis_tarih))");
                    // The same exact-text rule applies here. The newest term is then the one with
                    // the latest sas_evrak_tarih, not the latest start or end date.
                    query = query.Replace("ORDER BY (CASE WHEN SAS.sas_bitis_tarih>SAS.sas_basla_tarih THEN SAS.sas_bitis_tarih ELSE SAS.sas_basla_tarih END)", "ORDER BY SAS.sas_evrak_tarih");
                }

                // The count must match the four indexes below. @DepoNo is always sent, but the
                // ungrouped query does not use it, so the combo's choice is then ignored.
                SqlHelper.UzakMikroConn.CreateParameters(4);
                SqlHelper.UzakMikroConn.AddParameters(0, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // BitisTarihi is the end day plus one day minus 3 ms, i.e. 23:59:59.997 of the end
                // day. That is the last instant SQL Server datetime holds before midnight, so
                // BETWEEN takes in the whole end day and none of the next.
                SqlHelper.UzakMikroConn.AddParameters(1, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3));
                SqlHelper.UzakMikroConn.AddParameters(2, "@VergiDahil", chbVergiDahil.Checked);
                // SelectedItem is a ListItem only once DepolariYukle has filled the combo;
                // otherwise this line throws and the catch below shows the message.
                SqlHelper.UzakMikroConn.AddParameters(3, "@DepoNo", Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value));
                // A line with no matching term gets unit cost 0 from ISNULL, so its whole amount
                // counts as gross profit.
                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, query).Tables[0];

                dt.Columns.Add("NetSatisToplami", typeof(decimal));
                dt.Columns.Add("BrutKarlilik", typeof(decimal));
                dt.Columns.Add("NetKarlilik", typeof(decimal));
                dt.Columns.Add("NetKarlilikYuzdesi", typeof(decimal));
                // Inserting at an existing ordinal shifts that column right. This gives satış,
                // iade, Net Satış, cost, Brüt Karlılık, Fire/Sarf, Net Karlılık, %, the order
                // KolonlariAyarla lists and the Excel export keeps.
                dt.Columns["NetSatisToplami"].SetOrdinal(dt.Columns["alis_toplami"].Ordinal);
                dt.Columns["BrutKarlilik"].SetOrdinal(dt.Columns["fire_sarf_toplami"].Ordinal);

                foreach (DataRow row in dt.Rows)
                {
                    // alis_toplami is already net of returns, because return lines enter with
                    // negative cost.
                    decimal netSatis = Convert.ToDecimal(row["satis_toplami"]) - Convert.ToDecimal(row["satis_iade_toplami"]);
                    decimal brutKarlilik = netSatis - Convert.ToDecimal(row["alis_toplami"]);
                    decimal netKarlilik = brutKarlilik - Convert.ToDecimal(row["fire_sarf_toplami"]);

                    row["NetSatisToplami"] = netSatis;
                    row["BrutKarlilik"] = brutKarlilik;
                    row["NetKarlilik"] = netKarlilik;
                    // A day with zero net sales shows 0%. Example: net sales 1000 and net profit
                    // 150 give 150 / 1000 * 100 = 15.
                    row["NetKarlilikYuzdesi"] = netSatis != 0 ? netKarlilik / netSatis * 100 : 0;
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
            if (dgvRapor.Columns.Count == 0) return;

            // The warehouse columns exist only when the report was run grouped by warehouse.
            if (dgvRapor.Columns.Contains("depo_no"))
            {
                dgvRapor.Columns["depo_no"].HeaderText = "Depo No";
                dgvRapor.Columns["depo_adi"].HeaderText = "Mağaza/Depo";
            }
            dgvRapor.Columns["tarih"].HeaderText = "Tarih";
            dgvRapor.Columns["tarih"].DefaultCellStyle.Format = "dd.MM.yyyy";

            string[] kolonlar = { "satis_toplami", "satis_iade_toplami", "NetSatisToplami", "alis_toplami", "BrutKarlilik", "fire_sarf_toplami", "NetKarlilik", "NetKarlilikYuzdesi" };
            string[] basliklar = { "Satış Toplamı", "Satış İade", "Net Satış", "Şart Maliyeti", "Brüt Karlılık", "Fire/Sarf", "Net Karlılık", "Karlılık %" };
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
                    FileName = $"SatinAlmaSartinaGoreKarlilik_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx"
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
