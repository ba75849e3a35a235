/*
 * Shows, for one purchase invoice or purchase waybill, the profit of each stock line against four
 * sales price lists, read from the database behind SqlHelper.UzakMikroConn. btnSorgula_Click first
 * checks that a document number is entered. It then reads the VAT-included flag of price lists 1,
 * 12, 13 and 14 and runs one parameterized query, whose table becomes the grid's data source.
 * txtDocumentNo_ButtonClick lets the user pick a series and number from a list instead of typing
 * them. The grid's right-click menu is replaced with export and print items, and btnTemizle_Click
 * resets the criteria.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmEvrakKarAnalizi : Form
    {
        public FrmEvrakKarAnalizi()
        {
            InitializeComponent();

            // Index 0 is the first combo item, the purchase invoice; both queries treat 0 as
            // invoice and 1 as waybill, so the combo must never be left without a selection.
            cmbDocumentType.SelectedIndex = 0;

            // Görüntü Ayarları
            DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;
        }

        private void btnSorgula_Click(object sender, EventArgs e)
        {
            // Only txtDocumentNo carries a rule (not blank), so an empty series still reaches the
            // query and simply matches documents whose series is empty.
            if (vpSorgula.Validate())
            {
                try
                {
                    // Each flag says whether a price list stores prices with VAT included. Lists
                    // 1, 12, 13 and 14 feed Birim1 to Birim4. In the query, a list price on the
                    // same basis as @KDVDurumu is multiplied by 1. An excluded price asked for as
                    // included is multiplied by 1+rate/100. An included price asked for as
                    // excluded is divided by it. For example, 118 from a VAT-included list with an
                    // 18 rate and "KDV Hariç" chosen gives 118/1.18 = 100.
                    bool blnKDVDahil1 = false,
                         blnKDVDahil12 = false,
                         blnKDVDahil13 = false,
                         blnKDVDahil14 = false;

                    string cmdText = string.Empty;
                    object objResult;

                    cmdText = "SELECT sfl_kdvdahil FROM STOK_SATIS_FIYAT_LISTE_TANIMLARI WHERE sfl_sirano=1";
                    objResult = SqlHelper.UzakMikroConn.ExecuteScalar(CommandType.Text, cmdText);
                    // A missing price-list row or a NULL flag counts as false, so that list is
                    // treated as storing VAT-excluded prices.
                    blnKDVDahil1 = (objResult != null && objResult != DBNull.Value) ? Convert.ToBoolean(objResult) : false;
                    cmdText = "SELECT sfl_kdvdahil FROM STOK_SATIS_FIYAT_LISTE_TANIMLARI WHERE sfl_sirano=12";
                    objResult = SqlHelper.UzakMikroConn.ExecuteScalar(CommandType.Text, cmdText);
                    blnKDVDahil12 = (objResult != null && objResult != DBNull.Value) ? Convert.ToBoolean(objResult) : false;
                    cmdText = "SELECT sfl_kdvdahil FROM STOK_SATIS_FIYAT_LISTE_TANIMLARI WHERE sfl_sirano=13";
                    objResult = SqlHelper.UzakMikroConn.ExecuteScalar(CommandType.Text, cmdText);
                    blnKDVDahil13 = (objResult != null && objResult != DBNull.Value) ? Convert.ToBoolean(objResult) : false;
                    cmdText = "SELECT sfl_kdvdahil FROM STOK_SATIS_FIYAT_LISTE_TANIMLARI WHERE sfl_sirano=14";
                    objResult = SqlHelper.UzakMikroConn.ExecuteScalar(CommandType.Text, cmdText);
                    blnKDVDahil14 = (objResult != null && objResult != DBNull.Value) ? Convert.ToBoolean(objResult) : false;

                    // The inner query groups movements per line number and stock. GirisFiyati is
                    // the amount minus six discounts, plus sth_vergi only when @KDVDurumu is 1,
                    // divided by total quantity, and 0 when quantity sums to 0. Katsayi is 1 for a
                    // zero factor, the absolute value for a negative one, and 1/factor for a
                    // positive one. Units 2–4 prices are divided by it: factor -12 turns 120 into
                    // 10, and 0.5 turns 120 into 60. A zero unit price yields NULL columns, and a
                    // zero GirisFiyati yields a 0 (unit 1) or NULL margin ratio.
                    cmdText = @"SELECT StokKodu,
                                 StokIsmi,
                                 EvrakMiktari,
                                 GirisFiyati,
                                 EvrakMiktari*GirisFiyati GirisTutari,
                                 Birim1CikisFiyati,
                                 Birim1CikisFiyati*EvrakMiktari Birim1CikisTutari,
                                 Birim1CikisFiyati-GirisFiyati Birim1Kar,
                                 (Birim1CikisFiyati-GirisFiyati)*EvrakMiktari Birim1KarTutari,
                                 CASE WHEN GirisFiyati=0 THEN 0 ELSE ((Birim1CikisFiyati-GirisFiyati)/GirisFiyati)*100 END Birim1KarOrani,
                                 CASE WHEN Birim2CikisFiyati=0 THEN NULL ELSE Birim2CikisFiyati/Katsayi2 END Birim2CikisFiyati,
                                 CASE WHEN Birim2CikisFiyati=0 THEN NULL ELSE (Birim2CikisFiyati*EvrakMiktari)/Katsayi2 END Birim2CikisTutari,
                                 CASE WHEN Birim2CikisFiyati=0 THEN NULL ELSE (Birim2CikisFiyati/Katsayi2)-GirisFiyati END Birim2Kar,
                                 CASE WHEN Birim2CikisFiyati=0 THEN NULL ELSE ((Birim2CikisFiyati/Katsayi2)-GirisFiyati)*EvrakMiktari END Birim2KarTutari,
                                 CASE WHEN Birim2CikisFiyati=0 OR GirisFiyati=0 THEN NULL ELSE (((Birim2CikisFiyati/Katsayi2)-GirisFiyati)/GirisFiyati)*100 END Birim2KarOrani,
                                 CASE WHEN Birim3CikisFiyati=0 THEN NULL ELSE Birim3CikisFiyati/Katsayi3 END Birim3CikisFiyati,
                                 CASE WHEN Birim3CikisFiyati=0 THEN NULL ELSE (Birim3CikisFiyati*EvrakMiktari)/Katsayi3 END Birim3CikisTutari,
                                 CASE WHEN Birim3CikisFiyati=0 THEN NULL ELSE (Birim3CikisFiyati/Katsayi3)-GirisFiyati END Birim3Kar,
                                 CASE WHEN Birim3CikisFiyati=0 THEN NULL ELSE ((Birim3CikisFiyati/Katsayi3)-GirisFiyati)*EvrakMiktari END Birim3KarTutari,
                                 CASE WHEN Birim3CikisFiyati=0 OR GirisFiyati=0 THEN NULL ELSE (((Birim3CikisFiyati/Katsayi3)-GirisFiyati)/GirisFiyati)*100 END Birim3KarOrani,
                                 CASE WHEN Birim4CikisFiyati=0 THEN NULL ELSE Birim4CikisFiyati/Katsayi4 END Birim4CikisFiyati,
                                 CASE WHEN Birim4CikisFiyati=0 THEN NULL ELSE (Birim4CikisFiyati*EvrakMiktari)/Katsayi4 END Birim4CikisTutari,
                                 CASE WHEN Birim4CikisFiyati=0 THEN NULL ELSE (Birim4CikisFiyati/Katsayi4)-GirisFiyati END Birim4Kar,
                                 CASE WHEN Birim4CikisFiyati=0 THEN NULL ELSE ((Birim4CikisFiyati/Katsayi4)-GirisFiyati)*EvrakMiktari END Birim4KarTutari,
                                 CASE WHEN Birim4CikisFiyati=0 OR GirisFiyati=0THEN NULL ELSE (((Birim4CikisFiyati/Katsayi4)-GirisFiyati)/GirisFiyati)*100 END Birim4KarOrani 
                            FROM 
                            (
                            SELECT sth_satirno SatirNo,
                                    sto_kod StokKodu,
                                    sto_isim StokIsmi,
                                    SUM(sth_miktar) EvrakMiktari,
                                    CASE WHEN SUM(sth_miktar)=0 THEN 0 
                                    ELSE SUM(sth_tutar-sth_iskonto1-sth_iskonto2-sth_iskonto3-sth_iskonto4-sth_iskonto5-sth_iskonto6+(CASE WHEN @KDVDurumu=0 THEN 0 ELSE sth_vergi END))/SUM(sth_miktar) END GirisFiyati,
                                    dbo.fn_StokSatisFiyati(sto_kod,1,0,1)*
                                    CASE WHEN @KDVDahil1=@KDVDurumu THEN 1 
                                         WHEN @KDVDahil1=0 AND @KDVDurumu=1 THEN 1+(dbo.fn_VergiYuzde(CASE WHEN @CikisKDVTipi=0 THEN sto_toptan_vergi ELSE sto_perakende_vergi END)/100) 
                                         WHEN @KDVDahil1=1 AND @KDVDurumu=0 THEN 1/(1+(dbo.fn_VergiYuzde(CASE WHEN @CikisKDVTipi=0 THEN sto_toptan_vergi ELSE sto_perakende_vergi END)/100)) END Birim1CikisFiyati,
                                    dbo.fn_StokSatisFiyati(sto_kod,12,0,1)*
                                    CASE WHEN @KDVDahil12=@KDVDurumu THEN 1 
                                         WHEN @KDVDahil12=0 AND @KDVDurumu=1 THEN 1+(dbo.fn_VergiYuzde(CASE WHEN @CikisKDVTipi=0 THEN sto_toptan_vergi ELSE sto_perakende_vergi END)/100) 
                                         WHEN @KDVDahil12=1 AND @KDVDurumu=0 THEN 1/(1+(dbo.fn_VergiYuzde(CASE WHEN @CikisKDVTipi=0 THEN sto_toptan_vergi ELSE sto_perakende_vergi END)/100)) END Birim2CikisFiyati,
                                    dbo.fn_StokSatisFiyati(sto_kod,13,0,1)*
                                    CASE WHEN @KDVDahil13=@KDVDurumu THEN 1 
                                         WHEN @KDVDahil13=0 AND @KDVDurumu=1 THEN 1+(dbo.fn_VergiYuzde(CASE WHEN @CikisKDVTipi=0 THEN sto_toptan_vergi ELSE sto_perakende_vergi END)/100) 
                                         WHEN @KDVDahil13=1 AND @KDVDurumu=0 THEN 1/(1+(dbo.fn_VergiYuzde(CASE WHEN @CikisKDVTipi=0 THEN sto_toptan_vergi ELSE sto_perakende_vergi END)/100)) END Birim3CikisFiyati,
                                    dbo.fn_StokSatisFiyati(sto_kod,14,0,1)*
                                    CASE WHEN @KDVDahil14=@KDVDurumu THEN 1 
                                         WHEN @KDVDahil14=0 AND @KDVDurumu=1 THEN 1+(dbo.fn_VergiYuzde(CASE WHEN @CikisKDVTipi=0 THEN sto_toptan_vergi ELSE sto_perakende_vergi END)/100) 
                                         WHEN @KDVDahil14=1 AND @KDVDurumu=0 THEN 1/(1+(dbo.fn_VergiYuzde(CASE WHEN @CikisKDVTipi=0 THEN sto_toptan_vergi ELSE sto_perakende_vergi END)/100)) END Birim4CikisFiyati,
                                    CASE WHEN sto_birim2_katsayi=0 THEN 1 WHEN sto_birim2_katsayi<0 THEN ABS(sto_birim2_katsayi) ELSE 1/sto_birim2_katsayi END Katsayi2,
                                    CASE WHEN sto_birim3_katsayi=0 THEN 1 WHEN sto_birim3_katsayi<0 THEN ABS(sto_birim3_katsayi) ELSE 1/sto_birim3_katsayi END Katsayi3,
                                    CASE WHEN sto_birim4_katsayi=0 THEN 1 WHEN sto_birim4_katsayi<0 THEN ABS(sto_birim4_katsayi) ELSE 1/sto_birim4_katsayi END Katsayi4,
                                    dbo.fn_VergiYuzde(CASE WHEN @CikisKDVTipi=0 THEN sto_toptan_vergi ELSE sto_perakende_vergi END) VergiYuzdesi 
                            FROM STOK_HAREKETLERI INNER JOIN STOKLAR ON sth_stok_kod=sto_kod 
                                                    LEFT JOIN CARI_HESAP_HAREKETLERI ON sth_fat_uid=cha_Guid 
                            WHERE ((@EvrakTipi=0 AND cha_evrak_tip=0 AND cha_normal_Iade=0 AND cha_evrakno_seri=@EvrakSeri AND cha_evrakno_sira=@EvrakSiraNo) OR 
                                   (@EvrakTipi=1 AND sth_evraktip=13 AND sth_normal_iade=0 AND sth_evrakno_seri=@EvrakSeri AND sth_evrakno_sira=@EvrakSiraNo AND sth_fat_uid='00000000-0000-0000-0000-000000000000')) 
                            GROUP BY sth_satirno,sto_kod,sto_isim,sto_birim2_katsayi,sto_birim3_katsayi,sto_birim4_katsayi,sto_toptan_vergi,sto_perakende_vergi 
                            ) AS T 
                            ORDER BY SatirNo";
                    // The nine parameters are filled by position after the four scalar reads
                    // above, which use none, so they belong only to the query below. The combo and
                    // radio indexes pass straight through: @KDVDurumu 0 means VAT excluded and 1
                    // included; @CikisKDVTipi 0 selects the wholesale VAT code and 1 the retail
                    // one.
                    SqlHelper.UzakMikroConn.CreateParameters(9);
                    SqlHelper.UzakMikroConn.AddParameters(0, "@EvrakTipi", cmbDocumentType.SelectedIndex);
                    SqlHelper.UzakMikroConn.AddParameters(1, "@EvrakSeri", txtSerial.EditValue);
                    SqlHelper.UzakMikroConn.AddParameters(2, "@EvrakSiraNo", txtDocumentNo.EditValue);
                    SqlHelper.UzakMikroConn.AddParameters(3, "@KDVDurumu", rgKDVDurumu.SelectedIndex);
                    SqlHelper.UzakMikroConn.AddParameters(4, "@CikisKDVTipi", rgCikisKDVTipi.SelectedIndex);
                    SqlHelper.UzakMikroConn.AddParameters(5, "@KDVDahil1", blnKDVDahil1);
                    SqlHelper.UzakMikroConn.AddParameters(6, "@KDVDahil12", blnKDVDahil12);
                    SqlHelper.UzakMikroConn.AddParameters(7, "@KDVDahil13", blnKDVDahil13);
                    SqlHelper.UzakMikroConn.AddParameters(8, "@KDVDahil14", blnKDVDahil14);
                    // Tables[0] is the only result set. Its Birim1Kar to Birim4Kar columns have no
                    // matching grid column, so they are loaded but not shown.
                    DataTable dtResult = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, cmdText).Tables[0];

                    gcDetaylar.DataSource = dtResult;
                    // Column widths are fitted after binding so that they match the newly loaded
                    // values.
                    gvDetaylar.BestFitColumns();
                }
                catch (Exception ex)
                {
                    // On failure the error is logged and shown, and the grid keeps whatever data
                    // source it had before.
                    CommonHelper.WriteLog("btnSorgula_Click()", string.Format("HATA: {0}", ex.Message));
                    MessageBox.Show("Raporlama sırasında bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Validation failed, so no query runs and the grid is left unchanged.
                XtraMessageBox.Show("Lütfen gerekli alanları doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Runs from the edit's ellipsis button or F10. It lists documents of the selected type
        /// whose series starts with the typed series text, and copies the chosen series and number
        /// back into the criteria.
        /// </summary>
        private void txtDocumentNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Kayıtları çek
                SqlHelper.UzakMikroConn.CreateParameters(1);
                // The trimmed series plus '%' makes a prefix match for LIKE, so an empty series
                // lists every document of the chosen type.
                SqlHelper.UzakMikroConn.AddParameters(0, "@EvrakNoSeri", txtSerial.Text.Trim() + "%");

                string cmdText = string.Empty;
                // Invoices come from the account movements table, filtered to cha_cinsi 6 or 7,
                // with their date rendered by CONVERT style 104 as a dd.mm.yyyy string. Waybills
                // come from stock movements with sth_evraktip 13, with their date left as a date
                // value. In both cases the rows are grouped per document and account, newest
                // first.
                if (cmbDocumentType.SelectedIndex == 0)
                {
                    cmdText = @"SELECT cha_evrakno_seri AS [SERİ],
                                    cha_evrakno_sira AS [SIRA NO],
                                    CONVERT(VARCHAR(10),MIN(cha_tarihi),104) AS [TARİH],
                                    dbo.fn_CarininIsminiBul(cha_cari_cins,cha_kod) [CARİ],
                                    SUM(cha_meblag) AS [TUTAR] 
                                FROM CARI_HESAP_HAREKETLERI 
                                WHERE (cha_evrak_tip=0) AND (cha_tip=1) AND (cha_normal_Iade=0) AND 
                                    (cha_cinsi IN (6,7)) AND (cha_evrakno_seri LIKE @EvrakNoSeri) 
                                GROUP BY cha_evrakno_seri,cha_evrakno_sira,cha_cari_cins,cha_kod 
                                ORDER BY MIN(cha_tarihi) DESC,cha_evrakno_seri,cha_evrakno_sira";
                }
                else
                {
                    cmdText = @"SELECT sth_evrakno_seri AS [SERİ],
                                    sth_evrakno_sira AS [SIRA NO],
                                    MIN(sth_tarih) AS [TARİH],
                                    dbo.fn_CarininIsminiBul(sth_cari_cinsi,sth_cari_kodu) AS [CARİ],
                                    SUM(sth_tutar) AS [TUTAR] 
                                FROM STOK_HAREKETLERI 
                                WHERE (sth_tip=0) AND (sth_evraktip=13) AND (sth_normal_iade=0) AND (sth_evrakno_seri LIKE @EvrakNoSeri) 
                                GROUP BY sth_evrakno_seri,sth_evrakno_sira,sth_cari_cinsi,sth_cari_kodu 
                                ORDER BY MIN(sth_tarih) DESC,sth_evrakno_seri,sth_evrakno_sira";
                }
                // The parameter set above is still pending here because nothing else runs between
                // its creation and this call.
                DataTable dtResult = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, cmdText).Tables[0];

                // Kayıtları göster
                FrmList frm = new FrmList("Evrak Seçimi", dtResult, 700, "SERİ", "SIRA NO");
                // FrmList is shown modally with the SERİ and SIRA NO column names, so execution
                // waits here until the user closes it.
                frm.ShowDialog();

                // Deger1 and Deger2 are written back only when ValueEntered is true; closing the
                // list without a choice keeps the typed criteria.
                if (frm.ValueEntered)
                {
                    txtSerial.EditValue = frm.Deger1;
                    txtDocumentNo.EditValue = frm.Deger2;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("txtDocumentNo_ButtonClick()", string.Format("HATA: {0}", ex.Message));
                MessageBox.Show("Evrak seçimi sırasında bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid is written as shown on screen because the constructor sets the export type to
        /// WYSIWYG. Cancelling the dialog writes nothing.
        /// </summary>
        private void mnExcelAktarim_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog frmSaveFileDialog = new SaveFileDialog();
                frmSaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                frmSaveFileDialog.Filter = "Excel Dosyası|*.xls";
                if (frmSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only the current grid view is exported, so the file holds the last query's
                    // rows and footer sums.
                    gvDetaylar.ExportToXls(frmSaveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("mnExcelAktarim_Click()", string.Format("HATA: {0}", ex.Message));
                XtraMessageBox.Show("Excel aktarımı sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works like the Excel export but writes a PDF file of the same grid view.
        /// </summary>
        private void mnPDFAktarim_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog frmSaveFileDialog = new SaveFileDialog();
                frmSaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                frmSaveFileDialog.Filter = "PDF Dosyası|*.pdf";
                if (frmSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    gvDetaylar.ExportToPdf(frmSaveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("mnPDFAktarim_Click()", string.Format("HATA: {0}", ex.Message));
                XtraMessageBox.Show("PDF aktarımı sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a preview of the current grid, from which the user can print it.
        /// </summary>
        private void mnYazdir_Click(object sender, EventArgs e)
        {
            gvDetaylar.ShowPrintPreview();
        }

        /// <summary>
        /// Every built-in grid menu item is removed and the form's own export and print menu is
        /// shown at the click point instead.
        /// </summary>
        private void gvDetaylar_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                //removing any default menu items
                int count = e.Menu.Items.Count;
                // The items are removed from the last index down, so each removal leaves the lower
                // indexes that are still to be visited unchanged.
                for (int i = count - 1; i >= 0; --i)
                {
                    DevExpress.Utils.Menu.DXMenuItem item = e.Menu.Items[i];
                    e.Menu.Items.Remove(item);
                }
            }
            catch
            {

            }

            // The row under the cursor gets the focus before the menu opens. The handle comes from
            // the hit test and can belong to a non-data area.
            gvDetaylar.FocusedRowHandle = e.HitInfo.RowHandle;

            //opening the menu
            mnListe.Show(gcDetaylar, e.Point);
        }

        /// <summary>
        /// Only the criteria are reset. The grid keeps the last result until the next query
        /// replaces it, and the radio groups go back to VAT excluded and wholesale.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            cmbDocumentType.SelectedIndex = 0;
            txtSerial.EditValue = string.Empty;
            txtDocumentNo.EditValue = string.Empty;
            rgKDVDurumu.SelectedIndex = 0;
            rgCikisKDVTipi.SelectedIndex = 0;
        }
    }
}
