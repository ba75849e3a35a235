using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Bonus report per depot: sales net of returns per depot, then the depot's lower limit and
    /// three percentages from DINAMIK_DEPO_PRIMLERI (kept by FrmDepoPrimEslestirmeleri). The depot
    /// counterpart of FrmGrupPrimTutarlari.
    /// </summary>
    public partial class FrmDepoPrimTutarlari : Form
    {
        private bool depoSecimIslemi = false;

        public FrmDepoPrimTutarlari()
        {
            InitializeComponent();
            DepolariYukle();
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        private void DepolariYukle()
        {
            DataTable dt = SqlHelper.DepolariAl();
            foreach (DataRow row in dt.Rows)
            {
                clbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
            }
        }

        /// <summary>
        /// Sales leave by the exit depot and returns come back by the entry depot. The net amount
        /// of a line is sth_tutar less its six discounts plus its VAT; depots with a net total of
        /// zero or less are left out.
        /// </summary>
        private string DepoSorgusunuOlustur()
        {
            string depoFiltresi = string.Empty;
            if (!chbTumDepolar.Checked)
            {
                // The names @Depo0..@DepoN-1 follow the CheckedItems order and must match the loop
                // that adds their values.
                for (int i = 0; i < clbDepo.CheckedItems.Count; i++)
                {
                    depoFiltresi += ",@Depo" + i;
                }
                // Substring(1) drops the leading comma. An empty list would throw here, which
                // btnRaporla_Click prevents by requiring at least one checked depot.
                depoFiltresi = "AND DEP.dep_no IN (" + depoFiltresi.Substring(1) + ")";
            }

            string posKosulu;
            string iadePosKosulu;
            if (rbPosHareketleri.Checked)
            {
                posKosulu = "(SH_ANA.sth_pos_satis=1) AND (SH_ANA.sth_tip=1)";
                iadePosKosulu = "(SH_ANA.sth_pos_satis=1) AND (SH_ANA.sth_tip=0)";
            }
            else
            {
                posKosulu = "(SH_ANA.sth_tip=1) AND (SH_ANA.sth_cins IN (0,1)) AND (SH_ANA.sth_normal_iade=0)";
                iadePosKosulu = "(SH_ANA.sth_tip=0) AND (SH_ANA.sth_cins IN (0,1)) AND (SH_ANA.sth_normal_iade=1)";
            }

            string hesaplamaKosulu;
            string iadeHesaplamaKosulu;
            if (Ayarlar.SatisHesaplamaYontemiIndex == 0) // Sadece efaturalı belgeler
            {
                hesaplamaKosulu = "SH_ANA.sth_evraktip IN (1,4) AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'";
                iadeHesaplamaKosulu = "SH_ANA.sth_evraktip IN (3,13) AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'";
            }
            else // Tüm satış belgeleri
            {
                hesaplamaKosulu = "SH_ANA.sth_evraktip IN (1,4)";
                iadeHesaplamaKosulu = "SH_ANA.sth_evraktip IN (3,13)";
            }

            string netTutar = "SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-" +
                              "SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6+SH_ANA.sth_vergi";
            string dbReferans = Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + ".dbo";

            // MAX is used on the DP columns only to carry them through the GROUP BY. The LEFT JOIN
            // keeps depots that have no bonus row, and their columns come back as NULL.
            return $@"
SELECT T.* 
FROM 
(
    SELECT DEP.dep_adi AS DepoAdi,
           SUM(CASE 
               WHEN ({posKosulu} AND ({hesaplamaKosulu})) THEN {netTutar}
               WHEN ({iadePosKosulu} AND ({iadeHesaplamaKosulu})) THEN -({netTutar})
               ELSE 0 
           END) AS KdvliNetTutar,
           MAX(DP.AltLimit) AS AltLimit,
           MAX(DP.Yuzde1) AS Oran1,
           MAX(DP.Yuzde2) AS Oran2,
           MAX(DP.Yuzde3) AS Oran3
    FROM {dbReferans}.STOK_HAREKETLERI SH_ANA WITH (NOLOCK)
        INNER JOIN {dbReferans}.DEPOLAR DEP WITH (NOLOCK) 
            ON DEP.dep_no = (CASE WHEN SH_ANA.sth_tip=1 THEN SH_ANA.sth_cikis_depo_no ELSE SH_ANA.sth_giris_depo_no END)
        LEFT JOIN {dbReferans}.DINAMIK_DEPO_PRIMLERI DP WITH (NOLOCK) ON DP.DepoNo = DEP.dep_no
    WHERE SH_ANA.sth_iptal=0 AND SH_ANA.sth_evraktip IN (1,3,4,13)
        {(chbTumTarihler.Checked ? "" : "AND SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi")}
        {depoFiltresi}
    GROUP BY DEP.dep_no, DEP.dep_adi
) AS T 
WHERE T.KdvliNetTutar > 0
ORDER BY T.DepoAdi";
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // This check runs even when "all depots" is ticked, so a list with no depots cannot
            // produce a report.
            if (clbDepo.CheckedItems.Count == 0)
            {
                MessageBox.Show("En az bir depo seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            // DoEvents lets the wait cursor show before the query blocks the UI thread.
            Application.DoEvents();

            try
            {
                string sql = DepoSorgusunuOlustur();

                // The depot parameters are added in the order of CheckedItems, as named in the query.
                int depoSayisi = chbTumDepolar.Checked ? 0 : clbDepo.CheckedItems.Count;
                // The count must equal the number of AddParameters calls. Both date parameters are
                // always added, even when the "all dates" query does not use them.
                SqlHelper.UzakMikroConn.CreateParameters(2 + depoSayisi);
                SqlHelper.UzakMikroConn.AddParameters(0, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // BETWEEN includes both ends, so the end date becomes the last moment of the
                // chosen day: 31.01 is sent as 31.01 23:59:59.997 rather than 01.02 00:00, which
                // would pull in the next day's records.
                SqlHelper.UzakMikroConn.AddParameters(1, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3));
                for (int i = 0; i < depoSayisi; i++)
                {
                    SqlHelper.UzakMikroConn.AddParameters(2 + i, "@Depo" + i, Convert.ToInt32((clbDepo.CheckedItems[i] as ListItem).Value));
                }

                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];

                // Prim hesaplamalarını yapıyoruz
                dt.Columns.Add("Prim1Tutar", typeof(decimal));
                dt.Columns.Add("Prim2Tutar", typeof(decimal));
                dt.Columns.Add("Prim3Tutar", typeof(decimal));

                foreach (DataRow row in dt.Rows)
                {
                    decimal netTutar = Convert.ToDecimal(row["KdvliNetTutar"]);
                    // DBNull means the depot has no bonus definition.
                    decimal altLimit = row["AltLimit"] == DBNull.Value ? 0 : Convert.ToDecimal(row["AltLimit"]);
                    decimal oran1 = row["Oran1"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Oran1"]);
                    decimal oran2 = row["Oran2"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Oran2"]);
                    decimal oran3 = row["Oran3"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Oran3"]);

                    // Alt limit kontrolü
                    bool limitAsildi = netTutar >= altLimit;
                    row["Prim1Tutar"] = limitAsildi ? netTutar * oran1 / 100 : 0;
                    row["Prim2Tutar"] = limitAsildi ? netTutar * oran2 / 100 : 0;
                    row["Prim3Tutar"] = limitAsildi ? netTutar * oran3 / 100 : 0;
                }

                // The column lookups below expect the grid to hold columns for these field names,
                // so binding comes first.
                gridControl1.DataSource = dt;

                foreach (string kolon in new[] { "KdvliNetTutar", "AltLimit", "Oran1", "Oran2", "Oran3", "Prim1Tutar", "Prim2Tutar", "Prim3Tutar" })
                {
                    gridView1.Columns[kolon].DisplayFormat.FormatType = FormatType.Numeric;
                    gridView1.Columns[kolon].DisplayFormat.FormatString = "n2";
                }

                foreach (string kolon in new[] { "KdvliNetTutar", "Prim1Tutar", "Prim2Tutar", "Prim3Tutar" })
                {
                    gridView1.Columns[kolon].Summary.AddRange(new GridSummaryItem[] {
                        new GridColumnSummaryItem(SummaryItemType.Sum, kolon, "{0:n2}")});
                }

                // Göster başlıkları
                gridView1.Columns["DepoAdi"].Caption = "Depo";
                gridView1.Columns["KdvliNetTutar"].Caption = "KDV'li Net Toplam";
                gridView1.Columns["AltLimit"].Caption = "Alt Limit";
                gridView1.Columns["Oran1"].Caption = "Oran 1 (%)";
                gridView1.Columns["Oran2"].Caption = "Oran 2 (%)";
                gridView1.Columns["Oran3"].Caption = "Oran 3 (%)";
                gridView1.Columns["Prim1Tutar"].Caption = "Prim Tutarı 1";
                gridView1.Columns["Prim2Tutar"].Caption = "Prim Tutarı 2";
                gridView1.Columns["Prim3Tutar"].Caption = "Prim Tutarı 3";
                gridView1.BestFitColumns();

                // The cursor is restored before the message box so it does not stay busy while the
                // box is open.
                Cursor.Current = Cursors.Default;

                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Seçilen kriterlere uygun kayıt bulunamadı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // The cursor reset inside the try is skipped when an exception is thrown, so it is
                // repeated here.
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", $"HATA : {ex.Message}");
            }
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            // DataSource stays null until a report has run successfully.
            if (gridControl1.DataSource == null)
            {
                MessageBox.Show("Önce rapor oluşturmalısınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            saveFileDialog.FileName = $"DepoPrimTutarlari_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    gridView1.ExportToXlsx(saveFileDialog.FileName);
                    MessageBox.Show("Excel dosyası başarıyla oluşturuldu.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Excel dosyası oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void chbTumDepolar_CheckedChanged(object sender, EventArgs e)
        {
            if (depoSecimIslemi) return;

            // The flag keeps clbDepo_ItemCheck from resetting the "all" box while the loop runs.
            depoSecimIslemi = true;
            for (int i = 0; i < clbDepo.Items.Count; i++)
            {
                clbDepo.SetItemChecked(i, chbTumDepolar.Checked);
            }
            depoSecimIslemi = false;
        }

        private void chbTumTarihler_CheckedChanged(object sender, EventArgs e)
        {
            dtpBaslangicTarihi.Enabled = !chbTumTarihler.Checked;
            dtpBitisTarihi.Enabled = !chbTumTarihler.Checked;
        }

        private void clbDepo_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (depoSecimIslemi) return;

            // Setting chbTumDepolar.Checked raises chbTumDepolar_CheckedChanged. The flag makes
            // that handler return at once, so it does not re-check or clear every item.
            depoSecimIslemi = true;

            if (e.NewValue == CheckState.Checked)
                chbTumDepolar.Checked = clbDepo.CheckedItems.Count + 1 == clbDepo.Items.Count;
            else
                chbTumDepolar.Checked = false;

            depoSecimIslemi = false;
            // Focus goes back to the filter box so the user can keep typing a search after ticking
            // a depot.
            txtDepoFiltresi.Focus();
        }

        private void txtDepoFiltresi_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clbDepo.Items.Count; i++)
            {
                // Scrolls the first match to the top; nothing is hidden or checked.
                if ((clbDepo.Items[i] as ListItem).Text.ToUpper(Ayarlar.LocalCultureInfo)
                    .Contains(txtDepoFiltresi.Text.Trim().ToUpper(Ayarlar.LocalCultureInfo)))
                {
                    clbDepo.TopIndex = i;
                    break;
                }
            }
        }
    }
}
