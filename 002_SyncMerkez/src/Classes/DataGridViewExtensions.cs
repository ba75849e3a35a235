/*
 * Writes a DataGridView into a new Excel workbook through COM interop and saves it to filePath.
 * Column headers go in row 1 and cell values in the rows below; then the header row is made bold
 * and gray and the columns are autofitted. The finally block releases the worksheet, workbook and
 * application in that order, closing and quitting where needed, and then forces a collection.
 * Exceptions are not caught, so they reach the caller after this cleanup.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;

namespace SyncMerkez.Classes
{
    public static class DataGridViewExtensions
    {
        public static void ExportDataGridViewToExcel(DataGridView dgv, string filePath)
        {
            Excel.Application excelApp = null;
            Excel.Workbook workbook = null;
            Excel.Worksheet worksheet = null;

            try
            {
                // Excel uygulamasını başlat
                excelApp = new Excel.Application();
                workbook = excelApp.Workbooks.Add();
                worksheet = (Excel.Worksheet)workbook.Worksheets[1];

                // Başlıkları yaz
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    // Excel cells are 1-based. Column i of the grid goes to column i + 1, and row
                    // 1 is kept for headers.
                    worksheet.Cells[1, i + 1] = dgv.Columns[i].HeaderText;
                }

                // Verileri yaz
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    for (int j = 0; j < dgv.Columns.Count; j++)
                    {
                        // Uses the raw Value, not the formatted text, and null values become empty
                        // cells. Rows.Count includes the new-row placeholder when the grid allows
                        // adding rows, and that row comes out as a blank line.
                        worksheet.Cells[i + 2, j + 1] = dgv.Rows[i].Cells[j].Value?.ToString() ?? "";
                    }
                }

                // Biçimlendirme
                Excel.Range headerRange = worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[1, dgv.Columns.Count]];
                headerRange.Font.Bold = true;
                headerRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightGray);
                worksheet.Columns.AutoFit();

                // Dosyayı kaydet ve kapat
                workbook.SaveAs(filePath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            }
            finally
            {
                // Kaynakları serbest bırak
                if (worksheet != null && Marshal.IsComObject(worksheet))
                    Marshal.ReleaseComObject(worksheet);

                if (workbook != null)
                {
                    // Passing false means Excel does not save or prompt on close, since SaveAs has
                    // already written the file.
                    workbook.Close(false, Missing.Value, Missing.Value);
                    if (Marshal.IsComObject(workbook)) Marshal.ReleaseComObject(workbook);
                }

                if (excelApp != null)
                {
                    // Quit runs before the wrapper is released, so the Excel process is told to
                    // exit while the reference is still valid.
                    excelApp.Quit();
                    if (Marshal.IsComObject(excelApp)) Marshal.ReleaseComObject(excelApp);
                }

                // Kalan nesneleri temizle
                GC.Collect();
                // Collect and WaitForPendingFinalizers clear the wrappers for intermediate COM
                // objects such as Cells, Range, Font and Interior. These objects are never
                // released one by one above.
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
