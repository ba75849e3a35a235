/*
 * Lets the user load the lines of one purchase invoice or waybill, compare each stock's purchase
 * cost with its current sales-list price, edit new prices or margins in the grid, and write the
 * changed prices back in one transaction. Document, warehouse, price list and tax-display choices
 * feed the query in btnSorgula_Click, and any change to them clears the grid so that results from
 * old criteria cannot be saved. Grid edits recompute the dependent columns and set the row's
 * Degisiklik flag, which btnSave_Click reads to decide which rows to save. The two fields below
 * carry the selected price list's number and tax mode from the lookup into both the query and the
 * save.
 */
using System;
using SyncMerkez.Classes;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using System.Data;
using DevExpress.Export;

namespace SyncMerkez.Forms
{
    public partial class FrmEvrakFiyatDegisikligi : Form
    {
        private int satisFiyatListeSiraNo = 1;
        /// <summary>
        /// Whether the selected price list stores tax-inclusive prices. It is compared with the
        /// radio group's index to decide whether prices must be converted between display mode and
        /// storage mode.
        /// </summary>
        private bool vergiDahil = false;
        #region ListeyiTemizle()
        /// <summary>
        /// Called from every criteria change handler, so that a grid loaded for one document,
        /// warehouse, list or tax mode is never edited or saved under another.
        /// </summary>
        private void ListeyiTemizle()
        {
            gcDetaylar.DataSource = null;
            // The query button disables itself after a successful load, so clearing is the only
            // way to allow a new query.
            btnSorgula.Enabled = true;
        }
        #endregion

        #region DepolariYukle()
        /// <summary>
        /// Fills the warehouse combo with ListItem entries whose Value is later converted to int
        /// for the DepoNo parameter in both the query and the save.
        /// </summary>
        private void DepolariYukle()
        {
            DataTable dt = SqlHelper.DepolariAl();

            //Combobox'ları temizle
            cmbDepo.Properties.Items.Clear();

            //Genel depoyu ekle
            cmbDepo.Properties.Items.Add(new ListItem("Genel", 0));

            // Each warehouse row adds its description with its DepoNo as the value, after the
            // "Genel" entry whose value is 0.
            foreach (DataRow dr in dt.Rows)
            {
                cmbDepo.Properties.Items.Add(new ListItem(dr["Aciklama"].ToString(), dr["DepoNo"]));
            }
            //0-> Genel depoyu seçili getir
            cmbDepo.SelectedIndex = 0;
        }
        #endregion

        /// <summary>
        /// The order of steps matters: InitializeComponent wires the change handlers first, so the
        /// index assignments that follow also run ListeyiTemizle while the grid is still empty.
        /// </summary>
        public FrmEvrakFiyatDegisikligi()
        {
            InitializeComponent();
            cmbDocumentType.SelectedIndex = 0;
            DepolariYukle();
            cmbSatisFiyati.Properties.DataSource = SqlHelper.SatisFiyatListeleriniAl();
            // Grid exports render the view as it looks on screen, so formatting and footer sums
            // carry into the file.
            ExportSettings.DefaultExportType = ExportType.WYSIWYG;
        }

        /// <summary>
        /// Asks for a target file, starting on the desktop, and writes the grid as .xls; the same
        /// steps run from the context menu's Excel item.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dlg.Filter = "Excel Dosyası|*.xls";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    gvDetaylar.ExportToXls(dlg.FileName);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("txtDocumentNo_ButtonClick()", string.Format("HATA: {0}", ex.Message));
                DevExpress.XtraEditors.XtraMessageBox.Show("Excel aktarımı sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves only rows whose Degisiklik flag was set by an edit in the grid. All inserts,
        /// updates and deletes share one transaction, so a failure on any row rolls back every row
        /// saved before it.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            btnSave.Enabled = false;
            try
            {
                // The transaction is opened before the server date is read and before the loop
                // starts, so every write in the loop falls inside it.
                SqlHelper.UzakMikroConn.BeginTransaction();

                // One server timestamp is taken and passed to every price written in this save.
                DateTime serverTarih = SqlHelper.ServerTarihiniAl();

                int DepoNo = Convert.ToInt32(((ListItem)cmbDepo.SelectedItem).Value);

                // RowCount and GetVisibleRowHandle walk the rows in the grid's current visible
                // order, and IsDataRow skips any non-data rows such as group rows.
                for (int i = 0; i < gvDetaylar.RowCount; i++)
                {
                    int rowHandle = gvDetaylar.GetVisibleRowHandle(i);
                    if (gvDetaylar.IsDataRow(rowHandle))
                    {
                        object degisiklikdeger = gvDetaylar.GetRowCellValue(rowHandle, "Degisiklik");

                        // The query starts each row at 0; gvDetaylar_HiddenEditor sets it to 1
                        // once the price or margin is edited, and Convert.ToBoolean turns 1 into
                        // true.
                        if (Convert.ToBoolean(degisiklikdeger))
                        {
                            string StokKodu = gvDetaylar.GetRowCellValue(rowHandle, "StokKodu").ToString();

                            object yenifiyatdeger = gvDetaylar.GetRowCellValue(rowHandle, "YeniFiyati");
                            double YeniFiyati = (yenifiyatdeger == null ? 0 : Convert.ToDouble(yenifiyatdeger));

                            // A new price of zero removes the stock's price from the list instead
                            // of storing a price of zero.
                            if (YeniFiyati == 0)
                            {
                                SqlHelper.SatisFiyatiSil(serverTarih, StokKodu, satisFiyatListeSiraNo, DepoNo);
                            }
                            else
                            {
                                // A price shown in the other tax mode is stored in the list's own mode.
                                if (rgKDVDurumu.SelectedIndex != (vergiDahil ? 1 : 0))
                                {
                                    // Converts a price from the display mode to the list's own
                                    // mode. For example, with VAT 18 and a tax-inclusive list
                                    // shown without tax, 100 is stored as 100 × 1.18 = 118; with a
                                    // tax-exclusive list shown with tax, 118 is stored as 118 /
                                    // 1.18 = 100.
                                    double VergiCarpani = 1 + Convert.ToDouble(gvDetaylar.GetRowCellValue(rowHandle, "VergiYuzdesi")) / 100;
                                    YeniFiyati = vergiDahil ? YeniFiyati * VergiCarpani : YeniFiyati / VergiCarpani;
                                }
                                // Updates the existing price for this stock, list and warehouse,
                                // or inserts a new one when no price exists yet.
                                if (SqlHelper.SatisFiyatiMevcut(StokKodu, satisFiyatListeSiraNo, DepoNo))
                                {
                                    SqlHelper.SatisFiyatiGuncelle(serverTarih, StokKodu, satisFiyatListeSiraNo, DepoNo, YeniFiyati);
                                }
                                else
                                {
                                    SqlHelper.SatisFiyatiEkle(serverTarih, StokKodu, satisFiyatListeSiraNo, DepoNo, YeniFiyati);
                                }
                            }
                        }
                    }
                }

                SqlHelper.UzakMikroConn.CommitTransaction();
                MessageBox.Show("Fiyat değişiklikleri başarıyla kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Rolls back every price written in this save, then logs and reports the error;
                // the button and cursor are restored after the catch whether the save succeeded or
                // failed.
                SqlHelper.UzakMikroConn.RoolBackTransaction();
                CommonHelper.WriteLog("btnSave_Click()", string.Format("HATA: {0}", ex.Message));
                MessageBox.Show("Fiyatlar kaydedilirken bir hata meydana geldi.\r\nHata:" + ex.Message, "Fiyatlar Kaydedilemedi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnSave.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void btnSorgula_Click(object sender, EventArgs e)
        {
            // The validation rules require the warehouse, the price list and the document number;
            // the series may be left empty.
            if (vpSorgula.Validate())
            {
                try
                {
                    btnSorgula.Enabled = false;

                    string mySelectQuery = string.Empty;

                    // Groups the document's lines per stock and orders them by the stock's first
                    // line number. GirisFiyati is the net amount after six discounts, with tax
                    // added when @KDVDurumu is 1, divided by total quantity, and is 0 when the
                    // quantity sums to 0. EskiFiyati is the list price converted into the display
                    // mode; for example, an inclusive list price of 118 with VAT 18 shown without
                    // tax becomes 118 / 1.18 = 100. YeniFiyati starts equal to EskiFiyati, and
                    // KarOrani with GirisFiyati 80 and EskiFiyati 100 is (100 - 80) / 80 × 100 =
                    // 25.
                    mySelectQuery = "SELECT StokKodu,\r\n" +
                                             "       StokIsmi,\r\n" +
                                             "       EvrakMiktari,\r\n" +
                                             "       GirisFiyati,\r\n" +
                                             "       EvrakMiktari*GirisFiyati GirisTutari,\r\n" +
                                             "       EskiFiyati,\r\n" +
                                             "       EskiFiyati YeniFiyati,\r\n" +
                                             "       EskiFiyati*EvrakMiktari CikisTutari,\r\n" +
                                             "       EskiFiyati-GirisFiyati Kar,\r\n" +
                                             "       (EskiFiyati-GirisFiyati)*EvrakMiktari KarTutari,\r\n" +
                                             "       CASE WHEN GirisFiyati=0 THEN 0 ELSE ((EskiFiyati-GirisFiyati)/GirisFiyati)*100 END KarOrani,\r\n" +
                                             "       VergiYuzdesi,\r\n" +
                                             "       0 Degisiklik \r\n FROM \r\n(\r\n" +
                                             "       SELECT MIN(sth_satirno) SatirNo,\r\n" +
                                             "       sto_kod StokKodu,\r\n" +
                                             "       sto_isim StokIsmi,\r\n" +
                                             "       SUM(sth_miktar) EvrakMiktari,\r\n" +
                                             "       CASE WHEN SUM(sth_miktar)=0 THEN 0 \r\n" +
                                             "            ELSE SUM(sth_tutar-sth_iskonto1-sth_iskonto2-sth_iskonto3-sth_iskonto4-sth_iskonto5-sth_iskonto6+(CASE WHEN @KDVDurumu=0 THEN 0 ELSE sth_vergi END))/SUM(sth_miktar) END GirisFiyati,\r\n" +
                                             "       dbo.fn_StokSatisFiyati(sto_kod,@SatisFiyatListeSiraNo,@DepoNo,1)*\r\n" +
                                             "       CASE WHEN @KDVDahil=@KDVDurumu THEN 1 \r\n" +
                                             "            WHEN @KDVDahil=0 AND @KDVDurumu=1 THEN 1+(dbo.fn_VergiYuzde(CASE WHEN @CikisKDVTipi=0 THEN sto_toptan_vergi ELSE sto_perakende_vergi END)/100) \r\n" +
                                             "            WHEN @KDVDahil=1 AND @KDVDurumu=0 THEN 1/(1+(dbo.fn_VergiYuzde(CASE WHEN @CikisKDVTipi=0 THEN sto_toptan_vergi ELSE sto_perakende_vergi END)/100)) END EskiFiyati,\r\n" +
                                             "       dbo.fn_VergiYuzde(CASE WHEN @CikisKDVTipi=0 THEN sto_toptan_vergi ELSE sto_perakende_vergi END) VergiYuzdesi \r\n" +
                                             "       FROM STOK_HAREKETLERI INNER JOIN STOKLAR ON sth_stok_kod=sto_kod \r\n" +
                                             "                             LEFT JOIN CARI_HESAP_HAREKETLERI ON sth_fat_uid=cha_Guid\r\n" +
                                             "       WHERE ((@EvrakTipi=0 AND cha_evrak_tip=0 AND cha_normal_Iade=0 AND cha_evrakno_seri=@EvrakSeri AND cha_evrakno_sira=@EvrakSiraNo) OR \r\n" +
                                             "              (@EvrakTipi=1 AND sth_evraktip=13 AND sth_normal_iade=0 AND sth_evrakno_seri=@EvrakSeri AND sth_evrakno_sira=@EvrakSiraNo AND sth_fat_uid='00000000-0000-0000-0000-000000000000')) \r\n" +
                                             "       GROUP BY sto_kod,sto_isim,sto_toptan_vergi,sto_perakende_vergi \r\n" +
                                             ") AS T \r\n" +
                                             "ORDER BY SatirNo";

                    // The count passed here must match the eight indexed AddParameters calls that
                    // follow.
                    SqlHelper.UzakMikroConn.CreateParameters(8);
                    SqlHelper.UzakMikroConn.AddParameters(0, "@EvrakTipi", cmbDocumentType.SelectedIndex);
                    SqlHelper.UzakMikroConn.AddParameters(1, "@EvrakSeri", txtSerial.EditValue);
                    SqlHelper.UzakMikroConn.AddParameters(2, "@EvrakSiraNo", txtDocumentNo.EditValue);
                    SqlHelper.UzakMikroConn.AddParameters(3, "@DepoNo", Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value));
                    SqlHelper.UzakMikroConn.AddParameters(4, "@SatisFiyatListeSiraNo", satisFiyatListeSiraNo);
                    // Together with @KDVDurumu, this chooses the conversion factor the query
                    // applies to EskiFiyati: 1 when the modes are equal, otherwise the VAT factor
                    // or its inverse.
                    SqlHelper.UzakMikroConn.AddParameters(5, "@KDVDahil", vergiDahil);
                    SqlHelper.UzakMikroConn.AddParameters(6, "@KDVDurumu", rgKDVDurumu.SelectedIndex);
                    // A value of 1 makes the query take the VAT rate from sto_perakende_vergi, not
                    // from sto_toptan_vergi.
                    SqlHelper.UzakMikroConn.AddParameters(7, "@CikisKDVTipi", 1); //Çıkış KDV tipi perakendeden tespit ediliyor

                    DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, mySelectQuery).Tables[0];
                    gcDetaylar.DataSource = dt;
                    // The query button stays disabled after a successful load until a criteria
                    // change or Temizle calls ListeyiTemizle.
                    gvDetaylar.BestFitColumns();
                }
                catch (Exception ex)
                {
                    // The button is enabled again only on failure, so the user can retry with the
                    // same criteria.
                    btnSorgula.Enabled = true;
                    CommonHelper.WriteLog("btnSorgula_Click()", string.Format("HATA: {0}", ex.Message));
                    MessageBox.Show("Raporlama sırasında bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Lütfen gerekli alanları doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Puts every criterion back to its first entry. The radio group is reset after the price
        /// list is chosen, because choosing the list also sets the radio group to the list's own
        /// tax mode.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            cmbDocumentType.SelectedIndex = 0;
            txtSerial.EditValue = string.Empty;
            txtDocumentNo.EditValue = string.Empty;
            cmbDepo.SelectedIndex = 0;
            cmbSatisFiyati.ItemIndex = 0;
            rgKDVDurumu.SelectedIndex = 0;
            ListeyiTemizle();
        }

        /// <summary>
        /// Clears the grid, because the warehouse changes both the EskiFiyati lookup and the DepoNo
        /// under which prices are saved.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListeyiTemizle();
        }

        private void cmbDocumentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListeyiTemizle();
        }

        /// <summary>
        /// Looks up the lookup's data row by its SiraNo key to read the list number and tax mode.
        /// When nothing is selected, only the grid is cleared and both fields keep their previous
        /// values.
        /// </summary>
        private void cmbSatisFiyati_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView drv = cmbSatisFiyati.Properties.GetDataSourceRowByKeyValue(cmbSatisFiyati.EditValue) as DataRowView;
            if (drv == null)
            {
                ListeyiTemizle();
                return;
            }
            satisFiyatListeSiraNo = Convert.ToInt32(drv["SiraNo"]);
            vergiDahil = Convert.ToBoolean(drv["KDVDahil"]);
            // Sets the display to the list's own tax mode so that no conversion is needed by
            // default; changing the index also runs the radio group's clear handler.
            rgKDVDurumu.SelectedIndex = vergiDahil ? 1 : 0;
            ListeyiTemizle();
        }

        /// <summary>
        /// Runs when a grid cell editor closes. An edited margin produces a new price and an edited
        /// price produces a new margin, and then the profit and amount columns are recalculated
        /// from the resulting price.
        /// </summary>
        private void gvDetaylar_HiddenEditor(object sender, EventArgs e)
        {
            int FocusedRowHandle = gvDetaylar.FocusedRowHandle;

            object girisfiyatdeger = gvDetaylar.GetRowCellValue(FocusedRowHandle, "GirisFiyati");
            double GirisFiyati = (girisfiyatdeger == null ? 0 : Convert.ToDouble(girisfiyatdeger));

            object evrakmiktardeger = gvDetaylar.GetRowCellValue(FocusedRowHandle, "EvrakMiktari");
            double EvrakMiktari = (evrakmiktardeger == null ? 0 : Convert.ToDouble(evrakmiktardeger));

            if (gvDetaylar.FocusedColumn.FieldName == "KarOrani")
            {
                object focusedvaluedeger = gvDetaylar.GetFocusedValue();
                double FocusedValue = (focusedvaluedeger == null ? 0 : Convert.ToDouble(focusedvaluedeger));

                // For example, GirisFiyati 80 with a margin of 25 gives 80 × 1.25 = 100.
                gvDetaylar.SetRowCellValue(FocusedRowHandle, "YeniFiyati", GirisFiyati * (1 + (FocusedValue / 100)));
                gvDetaylar.SetRowCellValue(FocusedRowHandle, "Degisiklik", 1);
            }
            else if (gvDetaylar.FocusedColumn.FieldName == "YeniFiyati")
            {
                object focusedvaluedeger = gvDetaylar.GetFocusedValue();
                double FocusedValue = (focusedvaluedeger == null ? 0 : Convert.ToDouble(focusedvaluedeger));

                // This is the reverse of the margin formula: a price of 100 on a cost of 80 gives
                // 25. A zero cost gives 0, which avoids dividing by zero.
                gvDetaylar.SetRowCellValue(FocusedRowHandle, "KarOrani", GirisFiyati == 0 ? 0 : ((FocusedValue - GirisFiyati) / GirisFiyati) * 100);
                gvDetaylar.SetRowCellValue(FocusedRowHandle, "Degisiklik", 1);
            }

            // The price is read again because the margin branch may have just changed it.
            object yenifiyatdeger = gvDetaylar.GetRowCellValue(FocusedRowHandle, "YeniFiyati");
            double YeniFiyati = (yenifiyatdeger == null ? 0 : Convert.ToDouble(yenifiyatdeger));

            gvDetaylar.SetRowCellValue(FocusedRowHandle, "Kar", YeniFiyati - GirisFiyati);

            // With quantity 10, price 100 and cost 80, CikisTutari becomes 1000 and KarTutari
            // becomes 200, and the footer sums reflect these values.
            gvDetaylar.SetRowCellValue(FocusedRowHandle, "CikisTutari", EvrakMiktari * YeniFiyati);
            gvDetaylar.SetRowCellValue(FocusedRowHandle, "KarTutari", EvrakMiktari * (YeniFiyati - GirisFiyati));
        }

        /// <summary>
        /// Replaces the grid's built-in popup menu with the form's own export and print menu.
        /// </summary>
        private void gvDetaylar_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                int i = e.Menu.Items.Count;
                // Removes the items from the last to the first so that removing one does not shift
                // the index of those still to be visited. Any exception during removal is ignored
                // and the custom menu is still shown.
                for (int A = i - 1; A >= 0; A--)
                {
                    DevExpress.Utils.Menu.DXMenuItem item = e.Menu.Items[A];
                    e.Menu.Items.Remove(item);
                }
            }
            catch { }
            //Fare ile seçilen Row alınıyor
            gvDetaylar.FocusedRowHandle = e.HitInfo.RowHandle;

            mnListe.Show(gcDetaylar, e.Point);
        }

        /// <summary>
        /// Colours the new price red when it is below the old price, green when it is above, and
        /// black when they are equal.
        /// </summary>
        private void gvDetaylar_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "YeniFiyati")
            {
                // The "as double?" cast gives 0 for any value that is not a boxed double,
                // including DBNull.
                double YeniFiyati = gvDetaylar.GetRowCellValue(e.RowHandle, "YeniFiyati") as double? ?? 0;
                double EskiFiyati = gvDetaylar.GetRowCellValue(e.RowHandle, "EskiFiyati") as double? ?? 0; // NULL: no price yet

                if (YeniFiyati < EskiFiyati)
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                else if (YeniFiyati > EskiFiyati)
                    e.Appearance.ForeColor = System.Drawing.Color.Green;
                else
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Does the same as btnExport_Click, started from the grid's context menu.
        /// </summary>
        private void mnExcelAktarim_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dlg.Filter = "Excel Dosyası|*.xls";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    gvDetaylar.ExportToXls(dlg.FileName);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("txtDocumentNo_ButtonClick()", string.Format("HATA: {0}", ex.Message));
                DevExpress.XtraEditors.XtraMessageBox.Show("Excel aktarımı sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the grid to PDF; the menu item for this is hidden in the designer.
        /// </summary>
        private void mnPDFAktarim_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dlg.Filter = "PDF Dosyası|*.pdf";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    gvDetaylar.ExportToPdf(dlg.FileName);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("txtDocumentNo_ButtonClick()", string.Format("HATA: {0}", ex.Message));
                DevExpress.XtraEditors.XtraMessageBox.Show("PDF aktarımı sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the print preview of the grid view.
        /// </summary>
        private void mnYazdir_Click(object sender, EventArgs e)
        {
            gvDetaylar.ShowPrintPreview();
        }

        /// <summary>
        /// Clears the grid, because the query uses this tax mode both for GirisFiyati and for
        /// converting EskiFiyati.
        /// </summary>
        private void rgKDVDurumu_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListeyiTemizle();
        }

        #region txtDocumentNo_ButtonClick()
        /// <summary>
        /// Opened by the editor's ellipsis button or F10. Lists matching documents of the selected
        /// type so the user can pick one by series and number.
        /// </summary>
        private void txtDocumentNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SqlHelper.UzakMikroConn.CreateParameters(1);
                // The trimmed series is used as a LIKE prefix, so an empty series matches
                // documents of every series.
                SqlHelper.UzakMikroConn.AddParameters(0, "@EvrakNoSeri", txtSerial.Text.Trim() + "%");

                string mySelectQuery = string.Empty;

                // Index 0 searches invoices in CARI_HESAP_HAREKETLERI, and any other index
                // searches waybill movements in STOK_HAREKETLERI. Both lists show one row per
                // document, newest first.
                if (cmbDocumentType.SelectedIndex == 0)
                {
                    mySelectQuery = "SELECT cha_evrakno_seri AS [SERİ],\r\n" +
                                    "       cha_evrakno_sira AS [SIRA NO],\r\n" +
                                    "       CONVERT(VARCHAR(10),MIN(cha_tarihi),104) AS [TARİH],\r\n" +
                                    "       CASE WHEN cha_ciro_cari_kodu='' THEN cha_kod ELSE cha_ciro_cari_kodu END [CARİ KODU],\r\n" +
                                    "       dbo.fn_CarininIsminiBul(CASE WHEN cha_ciro_cari_kodu='' THEN cha_cari_cins ELSE 0 END,CASE WHEN cha_ciro_cari_kodu='' THEN cha_kod ELSE cha_ciro_cari_kodu END) [CARİ ÜNVANI],\r\n" +
                                    "       SUM(cha_meblag) AS [TUTAR] \r\n" +
                                    "FROM CARI_HESAP_HAREKETLERI \r\n" +
                                    "WHERE (cha_evrak_tip=0) AND (cha_tip=1) AND (cha_normal_Iade=0) AND \r\n" +
                                    "      (cha_cinsi IN (6,7)) AND (cha_evrakno_seri LIKE @EvrakNoSeri) \r\n" +
                                    "GROUP BY cha_evrakno_seri,cha_evrakno_sira,cha_cari_cins,cha_kod,cha_ciro_cari_kodu \r\n" +
                                    "ORDER BY MIN(cha_tarihi) DESC,cha_evrakno_seri,cha_evrakno_sira";
                }
                else
                {
                    mySelectQuery = "SELECT sth_evrakno_seri AS [SERİ],\r\n" +
                                    "       sth_evrakno_sira AS [SIRA NO],\r\n" +
                                    "       MIN(sth_tarih) AS [TARİH],\r\n" +
                                    "       sth_cari_kodu [CARİ KODU],\r\n" +
                                    "       dbo.fn_CarininIsminiBul(sth_cari_cinsi,sth_cari_kodu) AS [CARİ ÜNVANI],\r\n" +
                                    "       SUM(sth_tutar) AS [TUTAR] \r\n" +
                                    "FROM STOK_HAREKETLERI \r\n" +
                                    "WHERE (sth_tip=0) AND (sth_evraktip=13) AND (sth_normal_iade=0) AND (sth_evrakno_seri LIKE @EvrakNoSeri) \r\n" +
                                    "GROUP BY sth_evrakno_seri,sth_evrakno_sira,sth_cari_cinsi,sth_cari_kodu \r\n" +
                                    "ORDER BY MIN(sth_tarih) DESC,sth_evrakno_seri,sth_evrakno_sira";
                }

                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(System.Data.CommandType.Text, mySelectQuery).Tables[0];

                FrmList list = new FrmList("Evrak Seçimi", dt, 700, "SERİ", "SIRA NO");
                list.ShowDialog();
                // If the dialog reports that a value was entered, the two returned values fill the
                // series and number fields, and their change handlers then clear the grid.
                if (list.ValueEntered)
                {
                    txtSerial.EditValue = list.Deger1;
                    txtDocumentNo.EditValue = list.Deger2;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("txtDocumentNo_ButtonClick()", string.Format("HATA: {0}", ex.Message));
                MessageBox.Show("Evrak seçimi sırasında bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 
        #endregion

        /// <summary>
        /// Clears the grid, because the document number selects which lines the query loads.
        /// </summary>
        private void txtDocumentNo_EditValueChanged(object sender, EventArgs e)
        {
            ListeyiTemizle();
        }

        /// <summary>
        /// Clears the grid, because the series is part of the document key in the query.
        /// </summary>
        private void txtSerial_EditValueChanged(object sender, EventArgs e)
        {
            ListeyiTemizle();
        }
    }
}
