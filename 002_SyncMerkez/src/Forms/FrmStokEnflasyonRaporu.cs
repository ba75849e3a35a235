/*
 * Builds a stock comparison report for one warehouse or for all of them: for each active stock
 * card it fetches the quantity on the new base date and the cost and sale price on both an old and
 * a new base date. The constructor fills the search combos, the warehouse list and both dates. The
 * report button turns the search inputs into LIKE patterns, binds seven parameters, runs one query
 * and adds six computed columns in memory before binding the table to the grid. The export button
 * writes that grid view to an xls file.
 */
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Export;
using System.Drawing;
using DevExpress.Utils;

namespace SyncMerkez.Forms
{
    public partial class FrmStokEnflasyonRaporu : Form
    {
        public FrmStokEnflasyonRaporu()
        {
            InitializeComponent();
            // Index 0 makes the switches in btnRaporla_Click default to a stock-code search that
            // uses the "starts with" pattern.
            cmbAramaCinsi.SelectedIndex = 0;
            cmbAramaSekli.SelectedIndex = 0;
            // This call needs the controls created by InitializeComponent, and it leaves cmbDepo
            // with a selected item, which btnRaporla_Click relies on.
            DepolariYukle();

            // Both pickers start on the same server date, so the first report compares a day with
            // itself until one of the dates is changed.
            dtpEskiTarih.Value = SqlHelper.GetServerToday(true);
            dtpYeniTarih.Value = SqlHelper.GetServerToday(true);
            // ExportSettings is static, so this setting applies to every export in the process,
            // including ExportToXls in btnExcelAktarim_Click.
            ExportSettings.DefaultExportType = ExportType.WYSIWYG;
        }

        #region Metodlar
        private void DepolariYukle()
        {
            DataTable dtDepolar = SqlHelper.DepolariAl();
            cmbDepo.Items.Clear();
            cmbDepo.Items.Add(new ListItem("Genel", 0));

            foreach (DataRow dr in dtDepolar.Rows)
            {
                cmbDepo.Items.Add(new ListItem(dr["Aciklama"].ToString(), dr["DepoNo"]));
            }

            // The combo is a DropDownList, so once index 0 is selected some ListItem stays
            // selected, and the cast at report time does not get null.
            cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Application.DoEvents lets the status label repaint before the synchronous query blocks
        /// the UI thread.
        /// </summary>
        private void DurumAyarla(string durum, Color renk)
        {
            lblDurum.Text = durum;
            lblDurum.ForeColor = renk;
            Application.DoEvents();
        }
        #endregion

        #region Butonlar
        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // The button is disabled for the whole run and is re-enabled after the try/catch, so
            // it also comes back after a failure.
            btnRaporla.Enabled = false;
            DurumAyarla("Stok miktarları listeleniyor, lütfen bekleyiniz...", Color.Blue);

            try
            {
                // "%" matches any value under LIKE. For the barcode, the query tests @Barkod='%'
                // explicitly, so cards without any barcode are not dropped by the join.
                string stokKodu = "%";
                string barKodu = "%";
                string stokIsmi = "%";
                
                string aranan = txtAramaMetni.Text.Trim();
                if (!string.IsNullOrEmpty(txtAramaMetni.Text.Trim()))
                {
                    // Example: "ABC" becomes "ABC%" for starts with, "%ABC%" for contains and
                    // "%ABC" for ends with. Index 3 leaves the text unchanged, so LIKE compares it
                    // exactly unless it contains wildcards itself.
                    switch (cmbAramaSekli.SelectedIndex)
                    {
                        case 0:
                            aranan += "%";
                            break;
                        case 1:
                            aranan = "%" + aranan + "%";
                            break;
                        case 2:
                            aranan = "%" + aranan;
                            break;
                    }

                    // Only the selected field gets the pattern, and the other two stay "%".
                    switch (cmbAramaCinsi.SelectedIndex)
                    {
                        case 0:
                            stokKodu = aranan;
                            break;
                        case 1:
                            barKodu = aranan;
                            break;
                        case 2:
                            stokIsmi = aranan;
                            break;
                    }
                }

                // The count passed here matches the seven parameter indices 0 to 6 below.
                SqlHelper.UzakMikroConn.CreateParameters(7);
                SqlHelper.UzakMikroConn.AddParameters(0, "@StokKodu", stokKodu);
                SqlHelper.UzakMikroConn.AddParameters(1, "@Barkod", barKodu);
                SqlHelper.UzakMikroConn.AddParameters(2, "@StokIsmi", stokIsmi);
                SqlHelper.UzakMikroConn.AddParameters(3, "@DepoNo", Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value));
                // .Date drops the time part, so the fid_tarih<=date tests include changes made on
                // the chosen day itself.
                SqlHelper.UzakMikroConn.AddParameters(4, "@YeniTarih", dtpYeniTarih.Value.Date);
                SqlHelper.UzakMikroConn.AddParameters(5, "@EskiTarih", dtpEskiTarih.Value.Date);
                SqlHelper.UzakMikroConn.AddParameters(6, "@SifirlarListelenmesin", chbSifirlarListelenmesin.Checked);

                // Sale prices come from the latest price-change row with reason 0 and price number
                // 1, for either the selected warehouse or warehouse 0, on or before each date.
                // Ties on the document date are broken by the column substituted for
                // #FID_RECNO_GUID#. ISNULL turns missing values into 0, which the loop below
                // treats as "no value".
                string sSQL = @"SELECT DISTINCT S.sto_kod StokKodu,
                                                 S.sto_isim StokIsmi,
                                                 ISNULL(dbo.fn_DepodakiMiktar(S.sto_kod,@DepoNo,@YeniTarih),0) DepodakiYeniTarihMiktar,
                                                 ISNULL(dbo.DinamikSonGirisMaliyeti(S.sto_kod,@YeniTarih,1,@DepoNo),0) YeniTarihMaliyet,
                                                 ISNULL((SELECT TOP 1 fid_yenifiy_tutar 
                                                          FROM STOK_FIYAT_DEGISIKLIKLERI 
                                                          WHERE fid_fiyat_deg_neden=0 AND 
                                                                fid_stok_kod=sto_kod AND 
                                                                fid_fiyat_no=1 AND 
                                                                (fid_depo_no=@DepoNo OR fid_depo_no=0) AND 
                                                                fid_tarih<=@YeniTarih 
                                                          ORDER BY fid_evrak_tarih DESC,
                                                                   #FID_RECNO_GUID# DESC),0) YeniTarihSatisFiyati,
                                                 ISNULL(dbo.DinamikSonGirisMaliyeti(S.sto_kod,@EskiTarih,1,@DepoNo),0) EskiTarihMaliyet,
                                                 ISNULL((SELECT TOP 1 fid_yenifiy_tutar 
                                                          FROM STOK_FIYAT_DEGISIKLIKLERI 
                                                          WHERE fid_fiyat_deg_neden=0 AND 
                                                                fid_stok_kod=sto_kod AND 
                                                                fid_fiyat_no=1 AND 
                                                                (fid_depo_no=@DepoNo OR fid_depo_no=0) AND 
                                                                fid_tarih<=@EskiTarih 
                                                          ORDER BY fid_evrak_tarih DESC,
                                                                   #FID_RECNO_GUID# DESC),0) EskiTarihSatisFiyati 
                                 FROM STOKLAR S LEFT JOIN BARKOD_TANIMLARI BT ON BT.bar_kodu=(SELECT TOP 1 BT2.bar_kodu 
                                                                                              FROM BARKOD_TANIMLARI BT2 
                                                                                              WHERE BT2.bar_stokkodu=S.sto_kod) 
                                 WHERE (S.sto_pasif_fl=0) AND (S.sto_kod LIKE @StokKodu) AND (S.sto_isim LIKE @StokIsmi) AND 
			                           (@Barkod='%' OR BT.bar_kodu LIKE @Barkod) AND 
                                       (@SifirlarListelenmesin=0 OR (@SifirlarListelenmesin=1 AND ISNULL(dbo.fn_DepodakiMiktar(S.sto_kod,@DepoNo,@YeniTarih),0)<>0))";

                sSQL = sSQL.Replace("#KRITER#", (",1"));
                // The placeholder appears in both price subqueries and must be replaced before the
                // text is sent, or the ORDER BY would not be valid SQL.
                sSQL = sSQL.Replace("#FID_RECNO_GUID#", "fid_Guid");
                sSQL = CommonHelper.SorguSonGirisTipleriniDuzenle(sSQL);

                // The six columns added below start as DBNull and are filled for every row in the
                // loop.
                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sSQL).Tables[0];
                dt.Columns.Add("MaliyetArtisi", typeof(double));
                dt.Columns.Add("SatisFiyatArtisi", typeof(double));
                dt.Columns.Add("YeniTarihMaliyetTutari", typeof(double));
                dt.Columns.Add("YeniTarihSatisTutari", typeof(double));
                dt.Columns.Add("EskiTarihMaliyetTutari", typeof(double));
                dt.Columns.Add("EskiTarihSatisTutari", typeof(double));

                foreach (DataRow dr in dt.Rows)
                {
                    double miktar = Convert.ToDouble(dr["DepodakiYeniTarihMiktar"]);
                    
                    // When the box is checked, an old cost or price that is zero or negative is
                    // replaced by the new-date value. Example: old cost 0 and new cost 12 makes
                    // the old cost 12, so the increase shows 0% instead of a blank.
                    if (chbFiyatYokIseGunceFiyatlar.Checked)
                    {
                        if (Convert.ToDouble(dr["EskiTarihMaliyet"]) <= 0)
                            dr["EskiTarihMaliyet"] = dr["YeniTarihMaliyet"];
                        
                        if (Convert.ToDouble(dr["EskiTarihSatisFiyati"]) <= 0)
                            dr["EskiTarihSatisFiyati"] = dr["YeniTarihSatisFiyati"];
                    }

                    double eskiMaliyet = Convert.ToDouble(dr["EskiTarihMaliyet"]);
                    double eskiSatisFiyati = Convert.ToDouble(dr["EskiTarihSatisFiyati"]);

                    // Example: new cost 12 and old cost 10 gives (12-10)/10 = 0.2, which the P2
                    // format shows as 20.00%. An old value of zero or less leaves the cell DBNull
                    // and avoids a division by zero.
                    if (eskiMaliyet > 0)
                        dr["MaliyetArtisi"] = ((Convert.ToDouble(dr["YeniTarihMaliyet"]) - eskiMaliyet) / eskiMaliyet);
                    else
                        dr["MaliyetArtisi"] = DBNull.Value;

                    if (eskiSatisFiyati > 0)
                        dr["SatisFiyatArtisi"] = ((Convert.ToDouble(dr["YeniTarihSatisFiyati"]) - eskiSatisFiyati) / eskiSatisFiyati);
                    else
                        dr["SatisFiyatArtisi"] = DBNull.Value;

                    // All four amounts use the quantity on the new date. Example: a quantity of 5
                    // and an old cost of 10 give an old cost value of 50. Old and new amounts for
                    // a card therefore differ only by the change in unit value.
                    dr["YeniTarihMaliyetTutari"] = (Convert.ToDouble(dr["YeniTarihMaliyet"]) * miktar);
                    dr["YeniTarihSatisTutari"] = (Convert.ToDouble(dr["YeniTarihSatisFiyati"]) * miktar);
                    dr["EskiTarihMaliyetTutari"] = (Convert.ToDouble(dr["EskiTarihMaliyet"]) * miktar);
                    dr["EskiTarihSatisTutari"] = (Convert.ToDouble(dr["EskiTarihSatisFiyati"]) * miktar);
                }

                // The footer sums defined on the grid columns cover only the two old-date amount
                // columns, plus a record count on the stock code column.
                gcDetaylar.DataSource = dt;
                gvDetaylar.BestFitColumns(true);

                DurumAyarla(string.Format("{0} stok kartı listelenmiştir.", gvDetaylar.RowCount), Color.DarkGreen);
            }
            catch (Exception ex)
            {
                // The status text, the message box and the log entry all report the same exception
                // message.
                DurumAyarla("Stok miktarları alınırken bir hata meydana geldi.", Color.DarkRed);
                MessageBox.Show(string.Format("Depodaki stok miktarları alınırken hata meydana geldi.\nHata: {0}", ex.Message), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", string.Format("HATA: {0}", ex.Message));
            }

            btnRaporla.Enabled = true;
        }

        /// <summary>
        /// Cancelling the dialog exports nothing. Export errors are logged and shown, but they
        /// leave the grid unchanged.
        /// </summary>
        private void btnExcelAktarim_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                saveFileDialog.Filter = "Excel Dosyası|*.xls";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    gvDetaylar.ExportToXls(saveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("btnExcelAktarim_Click()", string.Format("HATA: {0}", ex.Message));
                DevExpress.XtraEditors.XtraMessageBox.Show("Excel aktarımı sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
