/*
 * Turns a DataGridView into an Excel sheet through COM interop, either saving it to a file or
 * sending it to Excel's print dialog. Both entry points write header text and each cell's
 * formatted text. Options add cell borders through ExcelDrawBorders, row background colors through
 * ExcelArkaPlanRenkleri and column autofit. Cell addresses come from ExcelKolonHarfGetir, which
 * turns a 1-based column number into its letter name. Failures are logged with
 * CommonHelper.WriteLog and shown in a message box instead of being thrown. The finally blocks
 * only drop the local references.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;

namespace SyncMerkez.Classes
{
    public class ExcelExport
    {
        internal static void DataGridViewToExcel(DataGridView dataGridView, string xlsDosyaYolu,bool kenarliklar,bool arkaPlanRengi,bool autoFit)
        {

            // The column count is cast to short, so a grid with more than 32767 columns wraps to a
            // negative count and its loops write nothing.
            int satirSayisi = dataGridView.RowCount;
            short kolonSayisi = (short)dataGridView.ColumnCount;

            Excel.Application xlApp = null;
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;
            try
            {
                object misValue = Missing.Value;
                xlApp = new Excel.Application();
                xlWorkBook = xlApp.Workbooks.Add(misValue);
                xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[1];
                // Pre-incremented, so the first header lands in column 1 and the letter lookup
                // never gets 0.
                short kolon = 0;
                foreach (DataGridViewColumn c in dataGridView.Columns)
                {
                    xlWorkSheet.Cells[1, ++kolon] = c.HeaderText;
                    if (kenarliklar)
                    {
                        // A single cell is addressed by its letter name. For example, kolon 3
                        // gives "C1".
                        Excel.Range range = xlWorkSheet.Range[string.Format("{0}1", ExcelKolonHarfGetir(kolon))];
                        ExcelDrawBorders(range.Borders, Color.Black);
                    }
                }
                for (int s = 0; s < satirSayisi; s++)
                {
                    for (short k = 0; k < kolonSayisi; k++)
                    {
                        // The grid indexer is [column, row], so k comes first. FormattedValue
                        // gives the text as the grid displays it, not the raw value.
                        xlWorkSheet.Cells[s + 2, k + 1] = dataGridView[(int)k, (int)s].FormattedValue.ToString();
                        if (kenarliklar)
                        {
                            // The sheet cell is one column right and two rows down from the grid
                            // indices. For example, k = 0 and s = 0 give "A2".
                            Excel.Range range = xlWorkSheet.Range[string.Format("{0}{1}", ExcelKolonHarfGetir((short)(k + 1)), s + 2)];
                            ExcelDrawBorders(range.Borders, Color.Black);
                        }
                    }
                }
                if (arkaPlanRengi)
                {
                    // Runs after the borders, so it only adds fills and the bold header on top of
                    // them.
                    ExcelArkaPlanRenkleri(dataGridView, xlWorkSheet);
                }
                if (autoFit)
                {
                    // The range runs from A1 to the last column and the last data row. For
                    // example, 3 columns and 5 rows give A1:C6. With zero columns
                    // ExcelKolonHarfGetir throws, and the catch below handles it.
                    string sKolon = ExcelKolonHarfGetir(kolonSayisi);
                    Excel.Range range = xlWorkSheet.Range["A1", string.Format("{0}{1}", sKolon, satirSayisi + 1)];
                    range.Columns.AutoFit();
                }
                // With alerts off, SaveAs replaces an existing file at the path without Excel's
                // overwrite prompt.
                xlWorkBook.Application.DisplayAlerts = false;
                xlWorkBook.SaveAs(xlsDosyaYolu, Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive, misValue, misValue, misValue, misValue, misValue);
                xlWorkBook.Close(true, misValue, misValue);
                xlApp.Quit();
                // Reached only if every step above succeeded. Any exception skips this message and
                // goes to the catch.
                MessageBox.Show("Dosya başarıyla oluşturuldu.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e1)
            {
                CommonHelper.WriteLog("DataGridViewToExcel()", string.Format("HATA: {0}", e1.Message));
                MessageBox.Show("Excel'e aktarım yapılıerken bir hata meydana geldi."+ "\nHata: "+ e1.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Only the local references are cleared. No ReleaseComObject call is made here, so
                // the COM objects stay until the runtime collects their wrappers.
                xlApp = null;
                xlWorkBook = null;
                xlWorkSheet = null;
            }
        }

        internal static void DataGridViewPrint(DataGridView dataGridView, bool kenarliklar, bool arkaPlanRengi, byte zoom, bool autoFit, bool yataySayfa, bool satirKolonDegistir, bool baslikEgimli)
        {

            // When satirKolonDegistir is set, the sheet is transposed: grid columns become sheet
            // rows and grid rows become sheet columns. A grid with 3 columns and 10 rows gives 3
            // sheet rows with 10 value columns.
            short satirSayisi = (short)(satirKolonDegistir ? dataGridView.ColumnCount : dataGridView.RowCount);
            short kolonSayisi = (short)(satirKolonDegistir ? dataGridView.RowCount : dataGridView.ColumnCount);

            Excel.Application xlApp = null;
            Excel.Workbook xlWorkBook = null;
            Excel.Worksheet xlWorkSheet = null;
            try
            {
                object misValue = Missing.Value;
                xlApp = new Excel.Application();
                xlWorkBook = xlApp.Workbooks.Add(misValue);
                xlWorkBook.CustomViews.Add("Print Top Left", true, true);
                xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[1];
                xlWorkSheet.PageSetup.Orientation = yataySayfa ? Excel.XlPageOrientation.xlLandscape : Excel.XlPageOrientation.xlPortrait;
                // PageSetup margins are in points. zoom is a byte, so at most 255 percent can be
                // asked for.
                xlWorkSheet.PageSetup.TopMargin = 25;
                xlWorkSheet.PageSetup.LeftMargin = 15;
                xlWorkSheet.PageSetup.RightMargin = 5;
                xlWorkSheet.PageSetup.BottomMargin = 25;
                xlWorkSheet.PageSetup.Zoom = zoom;

                Excel.Range range;
                if (satirKolonDegistir)
                {
                    short kolon = 0;
                    foreach (DataGridViewColumn c in dataGridView.Columns)
                    {
                        // In the transposed layout the headers run down column A, one row per grid
                        // column.
                        xlWorkSheet.Cells[++kolon, 1] = c.HeaderText;
                        range = xlWorkSheet.Range[string.Format("A{0}", kolon)];
                        if (kenarliklar)
                        {
                            ExcelDrawBorders(range.Borders, Color.Black);
                        }
                        // Only A1 is slanted here. Its neighbours in sheet row 1 are slanted by
                        // the s == 0 check below.
                        if (kolon == 1 && baslikEgimli)
                        {
                            range.Orientation = 60;
                        }
                    }

                    for (short s = 0; s < satirSayisi; s++)
                    {
                        for (short k = 0; k < kolonSayisi; k++)
                        {
                            // Here s is the grid column and k the grid row, so the indexer stays
                            // [column, row]. Values start in column B because column A holds the
                            // headers. For example, grid column 0, row 0 goes to B1.
                            xlWorkSheet.Cells[s + 1, k + 2] = dataGridView[(int)s, (int)k].FormattedValue.ToString();
                            // The range is fetched for every cell, even without borders, because
                            // the slant below also needs it.
                            range = xlWorkSheet.Range[string.Format("{0}{1}", ExcelKolonHarfGetir((short)(k + 2)), s + 1)];
                            if (kenarliklar)
                            {
                                ExcelDrawBorders(range.Borders, Color.Black);
                            }
                            if (s == 0 && baslikEgimli)
                            {
                                range.Orientation = 60;
                            }
                        }
                    }
                }
                else
                {
                    short kolon = 0;
                    foreach (DataGridViewColumn c in dataGridView.Columns)
                    {
                        xlWorkSheet.Cells[1, ++kolon] = c.HeaderText;
                        range = xlWorkSheet.Range[string.Format("{0}1", ExcelKolonHarfGetir(kolon))];
                        if (kenarliklar)
                        {
                            ExcelDrawBorders(range.Borders, Color.Black);
                        }
                        // In the normal layout every header cell in row 1 is slanted, not only the
                        // first.
                        if (baslikEgimli)
                        {
                            range.Orientation = 60;
                        }
                    }
                    for (short s = 0; s < satirSayisi; s++)
                    {
                        for (short k = 0; k < kolonSayisi; k++)
                        {
                            xlWorkSheet.Cells[s + 2, k + 1] = dataGridView[(int)k, (int)s].FormattedValue.ToString();
                            if (kenarliklar)
                            {
                                range = xlWorkSheet.Range[string.Format("{0}{1}", ExcelKolonHarfGetir((short)(k + 1)), s + 2)];
                                ExcelDrawBorders(range.Borders, Color.Black);
                            }
                        }
                    }
                }
                if (arkaPlanRengi)
                {
                    // Coloring always uses the untransposed positions, with the header in row 1
                    // and grid row i in sheet row i + 2, even when satirKolonDegistir is set.
                    ExcelArkaPlanRenkleri(dataGridView, xlWorkSheet);
                }
                // The transposed layout needs one extra column for the header column A but no
                // extra header row. With 3 grid columns and 10 grid rows, transposed gives A1:K3
                // and normal gives A1:C11.
                string sKolon = ExcelKolonHarfGetir((short)(satirKolonDegistir ? kolonSayisi + 1 : kolonSayisi));
                range = xlWorkSheet.Range["A1", string.Format("{0}{1}", sKolon, satirKolonDegistir ? satirSayisi : satirSayisi + 1)];
                if (autoFit)
                {
                    range.Columns.AutoFit();
                }
                xlWorkBook.Application.DisplayAlerts = false;
                // Show keeps control until the user closes Excel's print dialog. Only then is the
                // workbook closed.
                xlApp.Dialogs[Excel.XlBuiltInDialog.xlDialogPrint].Show();
                // Passing false closes without saving, so printing never writes a file.
                xlWorkBook.Close(false, misValue, misValue);
                xlApp.Quit();
            }
            catch (Exception e1)
            {
                // Print failures are logged under the same DataGridViewToExcel() label as export
                // failures.
                CommonHelper.WriteLog("DataGridViewToExcel()", string.Format("HATA: {0}", e1.Message));
                MessageBox.Show("Excel'e aktarım yapılıerken bir hata meydana geldi." + "\nHata: " + e1.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                xlApp = null;
                xlWorkBook = null;
                xlWorkSheet = null;
            }
        }

        /// <summary>
        /// Makes header row 1 bold with a light gray fill, from A1 to the last grid column. Then
        /// each grid row i is filled across sheet row i + 2 with that row's
        /// DefaultCellStyle.BackColor, converted to an OLE color.
        /// </summary>
        private static void ExcelArkaPlanRenkleri(DataGridView dataGridView, Excel.Worksheet xlWorkSheet)
        {
            short satirSayisi = (short)dataGridView.RowCount;
            short kolonSayisi = (short)dataGridView.ColumnCount;
            string sKolon = ExcelKolonHarfGetir(kolonSayisi);
            Excel.Range range = xlWorkSheet.Range["A1", string.Format("{0}1", sKolon)];

            range.Font.Bold = true;
            range.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightGray);
            for (short i = 0; i < satirSayisi; i++)
            {
                // Covers the whole sheet row. With 3 columns, i = 0 gives A2:C2.
                range = xlWorkSheet.Range[string.Format("A{0}", i + 2), string.Format("{0}{1}", sKolon, i + 2)];
                range.Interior.Color = System.Drawing.ColorTranslator.ToOle(dataGridView.Rows[i].DefaultCellStyle.BackColor);
            }
        }

        /// <summary>
        /// Sets the left, right, top and bottom edges of the range to a continuous line. Inside and
        /// diagonal borders are not touched.
        /// </summary>
        internal static void ExcelDrawBorders(Excel.Borders borders, System.Drawing.Color color)
        {
            borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            System.Drawing.ColorTranslator.ToOle(color);
        }

        /// <summary>
        /// Turns a 1-based column number into Excel letters. Numbers 1 to 26 map straight to 'A'
        /// through 'Z' by adding 64. Larger numbers split into a leading part, (n - 1) / 26, and a
        /// last letter, n % 26 with 0 read as 26, and each part is converted recursively. For
        /// example, 28 gives "A" + "B" = "AB", 52 gives "AZ", and 703 gives "AA" + "A" = "AAA".
        /// </summary>
        internal static string ExcelKolonHarfGetir(short kolonSayisi)
        {
            if (kolonSayisi < 1) { throw new Exception("Kolon sayısı 0 olamaz."); }
            if (kolonSayisi <= 26)
            {
                return ((char)(64 + kolonSayisi)).ToString();
            }
            else
            {
                short x = (short)((kolonSayisi - 1) / 26);
                short y = (short)((kolonSayisi % 26) == 0 ? 26 : kolonSayisi % 26);
                return ExcelKolonHarfGetir(x) + ExcelKolonHarfGetir(y);
            }
        }
    }
}
