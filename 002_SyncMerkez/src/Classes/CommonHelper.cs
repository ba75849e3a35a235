/*
 * Static helpers for a WinForms program. They cover walking form controls to clear or validate
 * them, parsing numbers typed with either decimal separator, file dialogs, Crystal Reports logon
 * setup, DevExpress grid layout files, a daily text log, and SQL routines that fill the
 * LIFO_GECICI table with one average purchase price per stock code. FifoFiyatOrtalamalari and
 * LifoFiyatOrtalamalari both call LifoGeciciTablosuOlustur first, read net sold quantities per
 * stock code for a date range, empty LIFO_GECICI, and then insert price rows. Every query goes
 * through the shared SqlHelper connection objects: the parameter list is reset with
 * CreateParameters(n) and filled by index with AddParameters right before the Execute call that
 * uses it, so a new query must not be placed between those steps. Settings come from the static
 * Ayarlar class, and failures are mostly recorded through WriteLog, which itself reads the server
 * date through SqlHelper.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.Data.Helpers;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.Globalization;

namespace SyncMerkez.Classes
{
    /// <summary>
    /// All members are static, so no instance of this class is ever needed and nothing is kept per
    /// object.
    /// </summary>
    public class CommonHelper
    {
        
        /// <summary>
        /// A hand-set version string, separate from AssemblyVersion, which reads the assembly
        /// metadata instead.
        /// </summary>
        internal static string Version = "26.01";

        /// <summary>
        /// Searches depth first and returns true at the first tagged TextBox whose trimmed text is
        /// not empty. It looks inside Panel and GroupBox children but not TabControl or TabPage. An
        /// empty container, or one with only untagged boxes, gives false.
        /// </summary>
        internal static bool AnyFieldHasInfo(Control container)
        {
            foreach (Control item in container.Controls)
            {
                // A non-null Tag marks a text box as a field worth checking, and whitespace-only
                // text counts as empty because of Trim. The Tag of a Panel or GroupBox is not
                // checked before searching inside it.
                if ((item.Tag != null && item is TextBox && item.Text.Trim() != "") ||
                    ((item is Panel || item is GroupBox) && AnyFieldHasInfo(item)))
                    return true;
            }
            return false;
        }

        internal static string AssemblyProduct
        {
            get
            {
                // Looks only at the executing assembly, without inherited attributes.
                // GuncellemeAraciniCalistir passes the product name found here to the updater as
                // the executable name.
                object[] assemblyCustomAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // With no AssemblyProductAttribute the result is an empty string, so the updater
                // would receive ".exe" as its second argument.
                if (assemblyCustomAttributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)assemblyCustomAttributes[0]).Product;
            }
        }

        internal static string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Plain text substitution of every occurrence of the two placeholders. The query text
        /// passed in must therefore use the CHH and SH table aliases, or the substituted column
        /// references will not resolve.
        /// </summary>
        internal static string CariStokKriter(string storedProcedureKodu)
        {
            storedProcedureKodu = storedProcedureKodu.Replace("#CARI_RECNO#", "CHH.cha_Guid");
            storedProcedureKodu = storedProcedureKodu.Replace("#STOK_RECNO#", "SH.sth_fat_uid");
            return storedProcedureKodu;
        }

        internal static void ComboBoxTemizleTumunuSecHaric(CheckedListBoxControlExt clbReyon)
        {
            // Runs from the last index down to 1 so removals never shift an index still to be
            // visited, and index 0 is kept. With 5 items it removes indices 4, 3, 2 and 1 and
            // leaves one item.
            for (int i = clbReyon.Items.Count - 1; i > 0; i--)
            {
                clbReyon.Items.RemoveAt(i);
            }
        }

        /// <summary>
        /// For strings, both ',' and '.' become the current culture's currency decimal separator
        /// before parsing, so "12,5" and "12.5" both give 12.5 in any culture. The text must hold
        /// at most one separator: "1.234,50" turns into two separators and Convert.ToDecimal throws
        /// FormatException.
        /// </summary>
        internal static decimal ConvertToDecimal(object obj)
        {
            if (obj is string)
            {
                char decSep = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);

                obj = ((string)obj).Replace(',', decSep);
                obj = ((string)obj).Replace('.', decSep);
                // Only the exact empty string maps to 0. Whitespace-only text still reaches
                // Convert and throws. Non-string values such as numbers or DBNull skip this block
                // and go straight to Convert.ToDecimal.
                if ((string)obj == "") obj = "0";
            }
            return Convert.ToDecimal(obj);
        }

        /// <summary>
        /// Same separator mapping and empty-string rule as ConvertToDecimal, but it returns a
        /// double.
        /// </summary>
        internal static double ConvertToDouble(object obj)
        {
            if (obj is string)
            {
                char decSep = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);

                obj = ((string)obj).Replace(',', decSep);
                obj = ((string)obj).Replace('.', decSep);
                if ((string)obj == "") obj = "0";
            }
            return Convert.ToDouble(obj);
        }

        /// <summary>
        /// Parses through ConvertToDecimal and always prints two decimals, rounded, using the
        /// current culture's separator. For example, "3,456" becomes 3.456 and prints as "3.46" or
        /// "3,46" depending on culture.
        /// </summary>
        internal static string ConvertToMoneyString(object obj)
        {
            decimal decObj = ConvertToDecimal(obj);
            return string.Format("{0:0.00}", decObj);
        }

        /// <summary>
        /// Resets input controls in place and recurses into Panel, GroupBox, TabControl and
        /// TabPage. A combo box goes to its first item, or to -1 when it has none. A date picker
        /// gets the server's date from SqlHelper.GetServerToday(true), so clearing a form needs the
        /// database to answer.
        /// </summary>
        internal static void ClearControls(Control container)
        {
            foreach (Control item in container.Controls)
            {
                // A control tagged "SKIP" is left as it is, and so is everything inside it,
                // because the empty branch also stops the recursion.
                if (item.Tag != null && item.Tag.ToString() == "SKIP")
                { }
                else if (item is TextBox)
                    item.Text = "";
                else if (item is CheckBox)
                    (item as CheckBox).Checked = false;
                else if (item is ComboBox)
                    (item as ComboBox).SelectedIndex = (item as ComboBox).Items.Count > 0 ? 0 : -1;
                else if (item is DateTimePicker)
                    (item as DateTimePicker).Value = SqlHelper.GetServerToday(true);
                else if (item is DataGridView)
                    (item as DataGridView).DataSource = null;
                else if (item is Panel || item is GroupBox || item is TabControl || item is TabPage)
                    ClearControls(item);
            }
        }

        /// <summary>
        /// Crystal Reports keeps logon data on each table, so every table gets the builder's
        /// server, database, user and password. The "Provider" logon property is set to
        /// Ayarlar.RaporProvider. With integrated security the builder's UserID and Password are
        /// empty strings and are copied as such.
        /// </summary>
        internal static void CRApplyLogOnInfo(ReportClass rapor,SqlConnectionStringBuilder builder)
        {
            foreach (CrystalDecisions.CrystalReports.Engine.Table item in rapor.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo loginfo = item.LogOnInfo;
                loginfo.ConnectionInfo.ServerName = builder.DataSource;
                loginfo.ConnectionInfo.DatabaseName = builder.InitialCatalog;
                loginfo.ConnectionInfo.UserID = builder.UserID;
                loginfo.ConnectionInfo.Password = builder.Password;
                foreach (CrystalDecisions.Shared.NameValuePair2 item2 in loginfo.ConnectionInfo.LogonProperties)
                {
                    // Only the first property named "Provider" is changed. If a table has no such
                    // property, its provider stays as it was in the report.
                    if (item2.Name.ToString() == "Provider")
                    {
                        item2.Value = Ayarlar.RaporProvider;
                        break;
                    }
                }
                // The changed logon object is pushed to the table here; the loop does this once
                // per table.
                item.ApplyLogOnInfo(loginfo);
            }
        }

        /// <summary>
        /// Same steps as the ReportClass overload, for reports loaded as a ReportDocument.
        /// </summary>
        internal static void CRApplyLogOnInfo(ReportDocument rapor, SqlConnectionStringBuilder builder)
        {
            foreach (CrystalDecisions.CrystalReports.Engine.Table item in rapor.Database.Tables)
            {
                CrystalDecisions.Shared.TableLogOnInfo loginfo = item.LogOnInfo;
                loginfo.ConnectionInfo.ServerName = builder.DataSource;
                loginfo.ConnectionInfo.DatabaseName = builder.InitialCatalog;
                loginfo.ConnectionInfo.UserID = builder.UserID;
                loginfo.ConnectionInfo.Password = builder.Password;
                foreach (CrystalDecisions.Shared.NameValuePair2 item2 in loginfo.ConnectionInfo.LogonProperties)
                {
                    if (item2.Name.ToString() == "Provider")
                    {
                        item2.Value = Ayarlar.RaporProvider;
                        break;
                    }
                }
                item.ApplyLogOnInfo(loginfo);
            }
        }

        /// <summary>
        /// Returns true when the folder already existed or was created. Any exception, such as an
        /// invalid path or a denied access, is swallowed and gives false, so callers get a flag
        /// rather than an error.
        /// </summary>
        internal static bool CreateParentFolder(string fileName)
        {
            bool result = false;
            try
            {
                FileInfo fi = new FileInfo(fileName);

                //If the directory doesn't exist then create it.
                if (!Directory.Exists(fi.DirectoryName))
                    fi.Directory.Create();
                result = true;
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Always returns false, whatever uniqueID holds.
        /// </summary>
        internal static bool DemoBilgileriniVeritabanindanAl(string uniqueID)
        {
            return false;           
        }
        

        /// <summary>
        /// On OK it returns the chosen file path. On Cancel it returns the folder that was passed
        /// in, so callers get back a folder path rather than a file name.
        /// </summary>
        internal static string DosyaKayitDialoguGoster(string aciklama,string klasor, string dosyaUzantiFiltresi = "Tüm dosyalar|*.*")
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = aciklama;
            sfd.Filter = dosyaUzantiFiltresi;

            try
            {
                // If setting the start folder throws, the dialog opens in the program's startup
                // folder instead.
                sfd.InitialDirectory = klasor;
            }
            catch
            {
                sfd.InitialDirectory = Application.StartupPath;
            }

            DialogResult result = sfd.ShowDialog();
            return result == System.Windows.Forms.DialogResult.OK ? sfd.FileName : klasor;
        }

        /// <summary>
        /// Opens in the folder of the current path, yol. On Cancel it returns yol unchanged, so an
        /// earlier choice survives. Only one file can be chosen.
        /// </summary>
        internal static string DosyaSecimiGoster(string aciklama, string yol, string dosyaUzantiFiltresi = "Tüm dosyalar|*.*")
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = aciklama;
            ofd.Filter = dosyaUzantiFiltresi;

            try
            {
                // Path.GetDirectoryName can throw on a malformed path; the catch then starts the
                // dialog in the startup folder.
                ofd.InitialDirectory = Path.GetDirectoryName(yol);
            }
            catch
            {
                ofd.InitialDirectory = Application.StartupPath;
            }

            ofd.Multiselect = false;
            DialogResult result = ofd.ShowDialog();

            return result == System.Windows.Forms.DialogResult.OK ? ofd.FileName : yol;
        }

        /// <summary>
        /// Wraps the name in square brackets and doubles any ']' so SQL Server reads it as one
        /// identifier. For example, "A]B" becomes "[A]]B]", and null becomes "[]".
        /// </summary>
        private static string SqlNesneAdiKoru(string ad)
        {
            return "[" + (ad ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Creates LIFO_GECICI in the database named by Ayarlar.MikroSysVeritabaniAdi + "_" +
        /// Ayarlar.VeritabaniKodu, but only if it is not there yet. Errors are logged and shown in
        /// a message box but not rethrown, so the cost routines that call this go on to their own
        /// queries.
        /// </summary>
        internal static void LifoGeciciTablosuOlustur()
        {
            try
            {
                // With "ABC" and "X" the database name becomes "[ABC_X]".
                string dbAdi = SqlNesneAdiKoru(Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu);
                // The bracketed name also goes inside a quoted OBJECT_ID argument, so single
                // quotes are doubled for that use only. The CREATE statement uses dbAdi directly
                // because there it is an identifier.
                string dbAdiMetin = dbAdi.Replace("'", "''");

                //Tablo var mı kontrol et
                string sqlCommand = $@"
IF OBJECT_ID('{dbAdiMetin}.dbo.LIFO_GECICI', 'U') IS NULL
    SELECT 0
ELSE
    SELECT 1";
                // The check returns exactly one row and one column: 0 when the table is missing
                // and 1 when it exists.
                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sqlCommand).Tables[0];

                int tableExists = Convert.ToInt32(dt.Rows[0][0]);

                // Eğer tablo yoksa oluştur
                if (tableExists == 0)
                {
                    // StokKodu is the primary key, so each stock code can hold one row only. The
                    // cost routines keep this by deleting all rows first and inserting once per
                    // grouped stock code; a second insert for the same code would fail.
                    string createTableSql = $@"
CREATE TABLE {dbAdi}.dbo.LIFO_GECICI
(
    StokKodu VARCHAR(50) NOT NULL,
    OrtalamaAlisFiyati DECIMAL(18,4) NOT NULL DEFAULT(0),
    CONSTRAINT PK_LIFO_GECICI PRIMARY KEY CLUSTERED (StokKodu)
)";
                    SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, createTableSql);
                    WriteLog("LifoGeciciTablosuOlustur()", "LIFO_GECICI tablosu başarıyla oluşturuldu.");
                }
            }
            catch (Exception ex)
            {
                WriteLog("LifoGeciciTablosuOlustur()", $"HATA: {ex.Message}");
                MessageBox.Show($"LIFO_GECICI tablosu oluşturulurken bir hata oluştu:\n{ex.Message}", 
                               "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks sys.objects of the target database for a scalar function named
        /// OrtalamaAlisFiyatiGetir and creates it if missing. The function averages the net unit
        /// price of the latest 10 matching movement rows for a stock code and gives 0 when there is
        /// no average. Failures are only logged.
        /// </summary>
        internal static void OrtalamaAlisFiyatiFonksiyonuOlustur()
        {
            try
            {
                string dbAdi = SqlNesneAdiKoru(Ayarlar.MikroSysVeritabaniAdi+ "_" + Ayarlar.VeritabaniKodu);
                
                // Fonksiyon var mı kontrol et
                string sqlCommand = $@"
SELECT COUNT(*) 
FROM {dbAdi}.sys.objects 
WHERE type = 'FN' AND name = 'OrtalamaAlisFiyatiGetir'";
                // The check runs on MikroSysConn but the CREATE runs on UzakMikroConn, and "CREATE
                // FUNCTION dbo..." lands in that connection's current database. The check only
                // stops a repeated create when that database is dbAdi.
                DataTable dt = SqlHelper.MikroSysConn.ExecuteDataSet(CommandType.Text, sqlCommand).Tables[0];

                int functionExists = Convert.ToInt32(dt.Rows[0][0]);

                // Eğer fonksiyon yoksa oluştur
                if (functionExists == 0)
                {
                    // Each row's unit price is the amount less six discounts, divided by the
                    // quantity, and the average is unweighted. For example, rows with 20 for 2 and
                    // 48 for 4 give unit prices 10 and 12, so the result is 11. A NULL or 0
                    // average returns 0.
                    string createFunctionSql = $@"
CREATE FUNCTION dbo.OrtalamaAlisFiyatiGetir
(
    @StokKodu VARCHAR(50)
)
RETURNS DECIMAL(18,4)
AS
BEGIN
    DECLARE @OrtalamaFiyat DECIMAL(18,4)
    
    SELECT @OrtalamaFiyat = AVG(BirimFiyat)
    FROM (
        SELECT TOP 10
            CASE 
                WHEN sth_miktar = 0 THEN 0
                ELSE (sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6) / sth_miktar
            END AS BirimFiyat
        FROM {dbAdi}.dbo.STOK_HAREKETLERI WITH (NOLOCK)
        WHERE sth_stok_kod = @StokKodu
          AND sth_tip = 0
          AND sth_cins IN (0, 1)
          AND sth_normal_iade = 0
          AND sth_miktar <> 0
        ORDER BY sth_tarih DESC, sth_create_date DESC
    ) AS Son10Alis
    
    IF @OrtalamaFiyat IS NULL OR @OrtalamaFiyat = 0
    BEGIN
        SET  @OrtalamaFiyat = 0;
    END
    
    RETURN ISNULL(@OrtalamaFiyat, 0)
END";
                    // The parameter list is reset to empty because the CREATE statement takes
                    // none.
                    SqlHelper.UzakMikroConn.CreateParameters(0);
                    SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, createFunctionSql);
                    WriteLog("OrtalamaAlisFiyatiFonksiyonuOlustur()", "OrtalamaAlisFiyatiGetir fonksiyonu başarıyla oluşturuldu.");
                }
            }
            catch (Exception ex)
            {
                WriteLog("OrtalamaAlisFiyatiFonksiyonuOlustur()", $"HATA: {ex.Message}");
                // Fonksiyon oluşturulamazsa program çökmez, sadece log atar
            }
        }

        /// <summary>
        /// Fills LIFO_GECICI with a cost per unit for each stock code sold in the range. It walks
        /// purchase groups oldest first and skips the quantity already covered by sth_tip=1 rows
        /// dated before the start. It then charges the sold quantity at each group's unit cost
        /// until the sale is covered. If that finds nothing, it asks dbo.DinamikAlisToplami for a
        /// total instead.
        /// </summary>
        internal static void FifoFiyatOrtalamalari(DateTime BaslangicTarihi, DateTime BitisTarihi, bool VergiDahil)
        {
            try
            {
                LifoGeciciTablosuOlustur();

                SqlHelper.UzakMikroConn.CreateParameters(2);
                // The start date is cut to midnight.
                SqlHelper.UzakMikroConn.AddParameters(0, "@BaslangicTarihi", BaslangicTarihi.Date);
                // The end date is stretched to 23:59:59 so that BETWEEN includes movements made
                // during the last day.
                SqlHelper.UzakMikroConn.AddParameters(1, "@BitisTarihi", BitisTarihi.Date.AddHours(23).AddMinutes(59).AddSeconds(59));
                // Returns one net quantity per stock code. Rows with sth_tip=1 add their quantity,
                // return rows with sth_tip=0 subtract theirs, and the outer SUM nets the two. For
                // example, 10 sold and 3 returned gives 7. The two #...# placeholders must be
                // replaced before the query runs.
                string sql = @"SELECT T.StokKodu,SUM(T.Miktar) Miktar 
                                 FROM
                                 (
                                     SELECT SH_ANA.sth_stok_kod StokKodu,SUM(SH_ANA.sth_miktar) Miktar 
			                         FROM STOK_HAREKETLERI SH_ANA 
			                         WHERE SH_ANA.sth_tip=1 AND SH_ANA.sth_cins IN (0,1) AND 
                                           SH_ANA.sth_normal_iade=0 AND #SATIS_EVRAK_TIPI# AND 
				                           (SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi) 
			                         GROUP BY SH_ANA.sth_stok_kod 
                                     UNION ALL 
                                     SELECT SH_ANA.sth_stok_kod StokKodu,SUM(SH_ANA.sth_miktar)*-1 Miktar 
			                         FROM STOK_HAREKETLERI SH_ANA 
			                         WHERE SH_ANA.sth_tip=0 AND SH_ANA.sth_cins IN (0,1) AND 
                                           SH_ANA.sth_normal_iade=1 AND #IADE_EVRAK_TIPI# AND 
				                           (SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi) 
			                         GROUP BY SH_ANA.sth_stok_kod 
                                 ) AS T 
                                 GROUP BY T.StokKodu";
                // With index 0, both branches also require an sth_fat_uid condition. Any other
                // index filters by document type only.
                if (Ayarlar.SatisHesaplamaYontemiIndex == 0)
                {
                    sql = sql.Replace("#SATIS_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (1,4) AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'");
                    sql = sql.Replace("#IADE_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (3,13) AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'");
                }
                else
                {
                    sql = sql.Replace("#SATIS_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (1,4)");
                    sql = sql.Replace("#IADE_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (3,13)");
                }
                DataTable dataTable = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];

                // LIFO_GECICI tablosunu temizle
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "DELETE FROM LIFO_GECICI");

                // Runs once per grouped stock code from the net-quantity query, after LIFO_GECICI
                // has been emptied. Only codes that reach a non-zero total get a row.
                foreach (DataRow dr in dataTable.Rows)
                {
                    string stokKodu = dr["StokKodu"].ToString();
                    // The absolute value makes a code with more returns than sales count as a
                    // positive quantity; for example, a net -4 becomes 4.
                    double satisMiktari = Math.Abs(Convert.ToDouble(dr["Miktar"]));
                    double miktar = satisMiktari;
                    double toplamTutar = 0;

                    // When sales and returns cancel to 0 there is no quantity to cost. The scalar
                    // query then returns amount / quantity of the first group in date order,
                    // because ExecuteScalar takes the first row. So toplamTutar holds a unit price
                    // here, not a total.
                    if (satisMiktari == 0)
                    {
                        sql = @"SELECT (CASE WHEN @VergiDahil=1 THEN ISNULL(SUM(SH_ALIS.sth_tutar-SH_ALIS.sth_iskonto1-SH_ALIS.sth_iskonto2-SH_ALIS.sth_iskonto3-SH_ALIS.sth_iskonto4-SH_ALIS.sth_iskonto5-SH_ALIS.sth_iskonto6+SH_ALIS.sth_vergi),0) 
                                               ELSE ISNULL(SUM(SH_ALIS.sth_tutar-SH_ALIS.sth_iskonto1-SH_ALIS.sth_iskonto2-SH_ALIS.sth_iskonto3-SH_ALIS.sth_iskonto4-SH_ALIS.sth_iskonto5-SH_ALIS.sth_iskonto6),0) END)/SUM(SH_ALIS.sth_miktar) toplam 
                              FROM STOK_HAREKETLERI SH_ALIS 
		                      WHERE SH_ALIS.sth_stok_kod=@StokKodu AND SH_ALIS.sth_tarih<=@BitisTarihi AND SH_ALIS.sth_tip=0 AND SH_ALIS.sth_normal_iade=0 AND SH_ALIS.sth_miktar>0 AND 
			                        (SH_ALIS.sth_evraktip IN (3,12,13) AND SH_ALIS.sth_cins in (0,1,10,11,13,16))
                              GROUP BY SH_ALIS.sth_tarih,
                                       SH_ALIS.sth_fat_uid,
                                       SH_ALIS.sth_tip,
                                       SH_ALIS.sth_normal_iade,
                                       SH_ALIS.sth_cins,
                                       SH_ALIS.sth_evraktip 
		                      ORDER BY SH_ALIS.sth_tarih,
                                       SH_ALIS.sth_fat_uid";
                        // The rewrite only works while the query keeps the literal lists
                        // "(3,12,13)" and "(0,1,10,11,13,16)" spelled exactly like this.
                        sql = CommonHelper.SorguSonGirisTipleriniDuzenle(sql);
                        SqlHelper.UzakMikroConn.CreateParameters(3);
                        SqlHelper.UzakMikroConn.AddParameters(0, "@VergiDahil", VergiDahil);
                        SqlHelper.UzakMikroConn.AddParameters(1, "@StokKodu", stokKodu);
                        SqlHelper.UzakMikroConn.AddParameters(2, "@BitisTarihi", BitisTarihi.Date.AddHours(23).AddMinutes(59).AddSeconds(59));
                        object alisFiyati = SqlHelper.UzakMikroConn.ExecuteScalar(CommandType.Text, sql);

                        // When no purchase group matches, ExecuteScalar yields null or DBNull,
                        // which becomes 0 and sends the code to the fallback function below. The
                        // sth_miktar>0 filter keeps the divisor in the query above zero.
                        toplamTutar = (alisFiyati == null || alisFiyati == DBNull.Value) ? 0 : Convert.ToDouble(alisFiyati); 
                    }
                    else
                    {
                        //Alış faturaları genel,hammadde,sarf giriş hareketlerinden oluşan operasyon
                        sql = @"SELECT SH_ALIS.sth_tip,
                                     SH_ALIS.sth_normal_iade,
                                     SH_ALIS.sth_cins,
                                     SH_ALIS.sth_evraktip,
                                     SUM(SH_ALIS.sth_miktar) toplam_miktar,
			                         (CASE WHEN @VergiDahil=1 THEN ISNULL(SUM(SH_ALIS.sth_tutar-SH_ALIS.sth_iskonto1-SH_ALIS.sth_iskonto2-SH_ALIS.sth_iskonto3-SH_ALIS.sth_iskonto4-SH_ALIS.sth_iskonto5-SH_ALIS.sth_iskonto6+SH_ALIS.sth_vergi),0) 
                                           ELSE ISNULL(SUM(SH_ALIS.sth_tutar-SH_ALIS.sth_iskonto1-SH_ALIS.sth_iskonto2-SH_ALIS.sth_iskonto3-SH_ALIS.sth_iskonto4-SH_ALIS.sth_iskonto5-SH_ALIS.sth_iskonto6),0) END) fatura_tutari 
                              FROM STOK_HAREKETLERI SH_ALIS 
		                      WHERE SH_ALIS.sth_stok_kod=@StokKodu AND SH_ALIS.sth_tarih<=@BitisTarihi AND SH_ALIS.sth_tip=0 AND SH_ALIS.sth_cins NOT IN (9) 
                              GROUP BY SH_ALIS.sth_tarih,
                                       SH_ALIS.sth_fat_uid,
                                       SH_ALIS.sth_tip,
                                       SH_ALIS.sth_normal_iade,
                                       SH_ALIS.sth_cins,
                                       SH_ALIS.sth_evraktip 
		                      ORDER BY SH_ALIS.sth_tarih,
                                       SH_ALIS.sth_fat_uid";
                        //Vergi Dahilse vergi dahil miktardan girdi formülünden,Vergi hariç ise vergisiz miktardan girdi formülünden hesap yapılacak
                        SqlHelper.UzakMikroConn.CreateParameters(3);
                        SqlHelper.UzakMikroConn.AddParameters(0, "@VergiDahil", VergiDahil);
                        SqlHelper.UzakMikroConn.AddParameters(1, "@StokKodu", stokKodu);
                        SqlHelper.UzakMikroConn.AddParameters(2, "@BitisTarihi", BitisTarihi.Date.AddHours(23).AddMinutes(59).AddSeconds(59));
                        // Gives one row per date, invoice and type group, oldest first. Each row
                        // has the group's total quantity and its net amount, with tax added when
                        // VergiDahil is true. Only sth_cins 9 is excluded here, and the loop below
                        // decides which groups carry cost.
                        DataTable alisFaturalariDt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];

                        // With no purchase groups, toplamTutar stays 0 and the fallback function
                        // is used.
                        if (alisFaturalariDt.Rows.Count>0)
                        {
                            // Sums the quantity of sth_tip=1 rows dated before the range start.
                            // This amount is used up against the oldest purchase groups first,
                            // before any purchase quantity counts toward the sold amount.
                            sql = @"SELECT SUM(SH_ANA.sth_miktar) 
                                      FROM STOK_HAREKETLERI SH_ANA 
                                      WHERE SH_ANA.sth_stok_kod=@StokKodu AND SH_ANA.sth_tarih<@BaslangicTarihi AND SH_ANA.sth_tip=1 AND SH_ANA.sth_cins NOT IN (9)";
                            SqlHelper.UzakMikroConn.CreateParameters(2);
                            SqlHelper.UzakMikroConn.AddParameters(0, "@StokKodu", dr["StokKodu"].ToString());
                            SqlHelper.UzakMikroConn.AddParameters(1, "@BaslangicTarihi", BaslangicTarihi.Date);
                            object sayimOncesiStokMiktari = SqlHelper.UzakMikroConn.ExecuteScalar(CommandType.Text, sql);

                            // No earlier rows gives DBNull, which is treated as 0, so nothing is
                            // consumed.
                            double sayimOncesiMiktar = (sayimOncesiStokMiktari == null || sayimOncesiStokMiktari == DBNull.Value) ? 0 : Convert.ToDouble(sayimOncesiStokMiktari);

                            // Worked example: 5 units before the start, groups (4 units, 40) and
                            // (6 units, 72), and 3 units sold. Group 1 is fully used up by the
                            // earlier 5 units, leaving 1. In group 2, 5 units are left after the
                            // last earlier unit; the unit cost is 72/6 = 12 and 3 units are taken,
                            // so the total is 36. The stored price is 36/3 = 12.
                            foreach (DataRow item in alisFaturalariDt.Rows)
                            {
                                byte sthTip = Convert.ToByte(item["sth_tip"]);
                                byte sthNormalIade = Convert.ToByte(item["sth_normal_iade"]);
                                byte sthCins = Convert.ToByte(item["sth_cins"]);
                                byte sthEvrakTip = Convert.ToByte(item["sth_evraktip"]);
                                double toplamMiktar = Convert.ToDouble(item["toplam_miktar"]);
                                double faturaTutari = Convert.ToDouble(item["fatura_tutari"]);
                                double faturaMiktari = 0;
                                //Sayım Öncesi Mevcutlardan Çıkar
                                if (sayimOncesiMiktar > 0)
                                {
                                    // The earlier quantity is used up before the cost test below,
                                    // so groups that never add cost, such as return groups, still
                                    // absorb earlier quantity.
                                    if (sayimOncesiMiktar >= toplamMiktar)
                                    {
                                        faturaMiktari = 0;
                                        sayimOncesiMiktar -= toplamMiktar;
                                    }
                                    else
                                    {
                                        faturaMiktari = toplamMiktar - sayimOncesiMiktar;
                                        sayimOncesiMiktar = 0;
                                    }
                                }
                                else
                                    faturaMiktari = toplamMiktar;
                                // A group adds cost only when it has quantity left and
                                // sth_normal_iade is 0. It must also be evraktip 3 or 13 with cins
                                // 0, 1, 13 or 16, or evraktip 12 with cins 11 and a positive
                                // amount.
                                if (faturaMiktari>0 && sthNormalIade==0 && ((((sthEvrakTip == 3 || sthEvrakTip == 13) && (sthCins == 0 || sthCins == 1 || sthCins == 13 || sthCins == 16)) || ((sthEvrakTip == 12 && sthCins == 11) && faturaTutari > 0))))
                                {
                                    // The unit cost is the whole group's amount over its whole
                                    // quantity, even when only part of the group is used.
                                    double miktarTutar = faturaTutari / toplamMiktar;
                                    double aktMiktar = 0;
                                    // Takes the smaller of what this group has left and what still
                                    // needs costing.
                                    if (faturaMiktari>=miktar) aktMiktar = miktar; else aktMiktar = faturaMiktari;
                                    miktar -= aktMiktar;
                                    toplamTutar += (miktarTutar * aktMiktar);
                                    
                                }
                                // Stops once the sold quantity is covered. If the groups run out
                                // first, toplamTutar covers only part of the quantity, while the
                                // insert below still divides by the full satisMiktari.
                                if (miktar <= 0)
                                    break;
                            }
                        }
                    }
                    // The fallback gets the full sold quantity and the end date as passed in,
                    // without the 23:59:59 stretch. ISNULL turns a NULL result into 0.
                    if (toplamTutar == 0)
                    {
                        SqlHelper.UzakMikroConn.CreateParameters(4);
                        SqlHelper.UzakMikroConn.AddParameters(0, "@Miktar", satisMiktari);
                        SqlHelper.UzakMikroConn.AddParameters(1, "@StokKodu", dr["StokKodu"].ToString());
                        SqlHelper.UzakMikroConn.AddParameters(2, "@VergiDahil", VergiDahil);
                        SqlHelper.UzakMikroConn.AddParameters(3, "@BitisTarihi", BitisTarihi);
                        toplamTutar = Convert.ToDouble(SqlHelper.UzakMikroConn.ExecuteScalar(CommandType.Text, "SELECT ISNULL(dbo.DinamikAlisToplami(@Miktar,@StokKodu,@VergiDahil,@BitisTarihi),0)"));
                    }
                    // A code still at 0 after the fallback gets no row in LIFO_GECICI.
                    if (toplamTutar != 0)
                    {
                        // LIFO_GECICI tablosuna stok kodu ve ortalama alış fiyatını yaz
                        SqlHelper.UzakMikroConn.CreateParameters(2);
                        SqlHelper.UzakMikroConn.AddParameters(0, "@StokKodu", dr["StokKodu"]);
                        // When satisMiktari is 0, toplamTutar already holds a unit price from the
                        // scalar query and is written as is. Otherwise the total is divided by the
                        // quantity; for example, 36 / 3 = 12.
                        SqlHelper.UzakMikroConn.AddParameters(1, "@OrtalamaAlisFiyati", (satisMiktari == 0 ? toplamTutar : toplamTutar / satisMiktari)); // düz ortalama: toplam tutar / adet
                        SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, @"INSERT INTO LIFO_GECICI(StokKodu,OrtalamaAlisFiyati) 
                                                                                           VALUES(@StokKodu,@OrtalamaAlisFiyati)");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any query reach the caller. Errors inside LifoGeciciTablosuOlustur
                // do not, because that method handles them itself.
                throw ex;
            }
        }

        /// <summary>
        /// Builds a list of the Tag texts of tagged fields left empty: a TextBox whose text is
        /// exactly "", or a ComboBox with no selection. Each entry gets a "\n\r" prefix. An empty
        /// result means nothing is missing.
        /// </summary>
        internal static string GetEmptyFieldDescriptions(Control container)
        {
            string deger = string.Empty;
            foreach (Control item in container.Controls)
            {
                // The Tag is both the marker and the text shown to the user. Unlike
                // AnyFieldHasInfo there is no Trim, so a box holding only spaces counts as filled.
                if (item.Tag != null && ((item is TextBox && item.Text == "") || (item is ComboBox && ((item as ComboBox).SelectedIndex < 0))))
                    deger += "\n\r" + item.Tag.ToString();
                else if ((item is Panel || item is GroupBox) && (item.Tag==null || (item.Tag!=null && item.Tag.ToString()!="SKIP")))
                    deger += GetEmptyFieldDescriptions(item);
            }
            return deger;
        }

        /// <summary>
        /// Starts DinamikOnlineUpdater.exe from the startup folder and returns true right after a
        /// 100 ms pause, without waiting for it. A missing file shows up as Win32Exception. In
        /// offline mode, either failure opens FrmGiris with Application.Run, which blocks until
        /// that form closes, and only then returns false.
        /// </summary>
        internal static bool GuncellemeAraciniCalistir(bool isOnline)
        {
            try
            {
                var p = new Process();
                p.StartInfo.FileName = Path.Combine(Application.StartupPath, "DinamikOnlineUpdater.exe");
                p.StartInfo.WorkingDirectory = Application.StartupPath;
                // The first quoted argument is the source folder: Ayarlar.UpdateDir when online,
                // Ayarlar.MerkezGuncellemeYolu otherwise. The second is the product name plus
                // ".exe". With folder X and product App the arguments read "X" "App.exe".
                p.StartInfo.Arguments = string.Format("\"{0}\" \"{1}.exe\"", isOnline ? Ayarlar.UpdateDir : Ayarlar.MerkezGuncellemeYolu, AssemblyProduct);
                p.Start();
                Thread.Sleep(100);
                return true;
            }
            catch (Win32Exception)
            {
                MessageBox.Show("Güncelleme aracı bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (!isOnline)
                    Application.Run(new Forms.FrmGiris());
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bilinmeyen bir hata nedeniyle güncelleme aracı başlatılamadı.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (!isOnline)
                    Application.Run(new Forms.FrmGiris());
                return false;
            }
        }

        /// <summary>
        /// Adds each payment row's amount to a voucher found for the date, depot, account kind and
        /// account code, creating the voucher if none exists. Then it books the sum of all rows
        /// once more against the branch cash code with account kind 4. A null table writes nothing.
        /// An empty table still creates or updates the branch voucher, with 0.
        /// </summary>
        internal static void HasilatDekontuEkle(DateTime tarih, int subeID, int depoNo, DataTable dtOdemeler)
        {
            try
            {                
                // The exchange rate is read once for the date and reused for every voucher created
                // below.
                double paraBirimiKuru = SqlHelper.DovizKuruAl(1, tarih);
                if (dtOdemeler != null)
                {
                    double toplamMeblag = 0;
                    foreach (DataRow drOdeme in dtOdemeler.Rows)
                    {
                        byte bKasaHesapCinsi = Convert.ToByte(drOdeme["KasaHesapCinsi"]);
                        string kasaHesapKodu = drOdeme["KasaHesapKodu"].ToString();
                        double meblag = Convert.ToDouble(drOdeme["Meblag"]);
                        // The date as an eight-digit yyyyMMdd integer, passed only when creating
                        // payment vouchers; the branch voucher gets 0.
                        int tarihRakam = Convert.ToInt32(string.Format("{0:yyyyMMdd}", tarih));
                        EvrakPrimaryKey sth_PK = SqlHelper.HasilatDekontuKayitNoAl(tarih, depoNo, bKasaHesapCinsi, kasaHesapKodu);
                        // The lookup counts as "not found" only when the record number is not
                        // positive and the GUID also matches the comparison string; otherwise the
                        // found voucher's amount is increased.
                        if (sth_PK.MikroRecNo <= 0 && sth_PK.MikroGuid.ToString() == "00000000-0000-0000-0000-000000000000")
                        {
                            //Dekont Bulunamadı Yeni Dekont Oluşturulacak
                            SqlHelper.HasilatDekontuEkle(tarih, 0, depoNo, bKasaHesapCinsi, kasaHesapKodu, meblag, paraBirimiKuru, tarihRakam);
                        }
                        else
                        {
                            //Dekont Bulundu Sadece Tutar Artacak
                            SqlHelper.HasilatDekontuMeblagArtir(sth_PK, meblag);
                        }
                        // The running total becomes the amount booked on the branch cash voucher
                        // after the loop.
                        toplamMeblag += meblag;
                    }
                    string subeKasaKodu = SqlHelper.SubeKasaKoduAl(subeID);
                    // With no stored branch code, it uses "H" plus the depot number left-padded to
                    // three digits: depot 7 gives "H007", and depot 1234 gives "H1234".
                    subeKasaKodu = string.IsNullOrEmpty(subeKasaKodu) ? string.Format("H{0}", depoNo.ToString().PadLeft(3, '0')) : subeKasaKodu;
                    // The same find-or-create step as for the payment rows, but with account kind
                    // 4 and the summed amount.
                    EvrakPrimaryKey tahsilat_PK = SqlHelper.HasilatDekontuKayitNoAl(tarih, depoNo, 4, subeKasaKodu);
                    if (tahsilat_PK.MikroRecNo <= 0 && tahsilat_PK.MikroGuid.ToString() == "00000000-0000-0000-0000-000000000000")
                    {
                        //Dekont Bulunamadı Yeni Dekont Oluşturulacak
                        SqlHelper.HasilatDekontuEkle(tarih,1, depoNo, 4, subeKasaKodu, toplamMeblag, paraBirimiKuru, 0);
                    }
                    else
                    {
                        //Dekont Bulundu Sadece Tutar Artacak
                        SqlHelper.HasilatDekontuMeblagArtir(tahsilat_PK, toplamMeblag);
                    }
                }
            }
            catch (Exception exp)
            {
                // The error is logged and then rethrown, so the caller still sees the failure;
                // vouchers already written before the error stay written.
                WriteLog("HasilatDekontuEkle()", string.Format("HATA: {0}", exp.Message));
                throw exp;
            }
        }

        /// <summary>
        /// The text a grid cell shows. For an empty cell Windows gives the column's NullValue, Mono gives "", so that
        /// case is read as the column's NullValue too.
        /// </summary>
        internal static object HucreDegeri(DataGridViewCell hucre)
        {
            object deger = hucre.FormattedValue;
            // Calling Equals on the literal means a null FormattedValue is returned as null
            // instead of throwing.
            return "".Equals(deger) ? hucre.OwningColumn.DefaultCellStyle.NullValue : deger;
        }

        /// <summary>
        /// Compares exact runtime types, so a form of a derived class does not count as a match.
        /// </summary>
        internal static bool IsThereAnyOpenForm(Type formType)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == formType)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Fills LIFO_GECICI from the same net-quantity query as FifoFiyatOrtalamalari. For each
        /// stock code it finds the latest matching sale or return date up to the range end. It
        /// passes that date and the absolute net quantity to dbo.DinamikAlisToplami, then stores
        /// total / quantity. Every grouped code gets a row, with 0 when the quantity is 0.
        /// </summary>
        internal static void LifoFiyatOrtalamalari(DateTime BaslangicTarihi, DateTime BitisTarihi, bool VergiDahil)
        {
            try
            {
                LifoGeciciTablosuOlustur();

                SqlHelper.UzakMikroConn.CreateParameters(2);
                // Midnight of the start day and 23:59:59 of the end day, so the last day is
                // included in BETWEEN.
                SqlHelper.UzakMikroConn.AddParameters(0, "@BaslangicTarihi", BaslangicTarihi.Date);
                SqlHelper.UzakMikroConn.AddParameters(1, "@BitisTarihi", BitisTarihi.Date.AddHours(23).AddMinutes(59).AddSeconds(59));
                string sql = $@"SELECT T.StokKodu,SUM(T.Miktar) Miktar 
                                 FROM
                                 (
                                     SELECT SH_ANA.sth_stok_kod StokKodu,SUM(SH_ANA.sth_miktar) Miktar 
			                         FROM STOK_HAREKETLERI SH_ANA 
			                         WHERE SH_ANA.sth_tip=1 AND SH_ANA.sth_cins IN (0,1) AND 
                                           SH_ANA.sth_normal_iade=0 AND #SATIS_EVRAK_TIPI# AND 
				                           (SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi) 
			                         GROUP BY SH_ANA.sth_stok_kod 
                                     UNION ALL 
                                     SELECT SH_ANA.sth_stok_kod StokKodu,SUM(SH_ANA.sth_miktar)*-1 Miktar 
			                         FROM STOK_HAREKETLERI SH_ANA 
			                         WHERE SH_ANA.sth_tip=0 AND SH_ANA.sth_cins IN (0,1) AND 
                                           SH_ANA.sth_normal_iade=1 AND #IADE_EVRAK_TIPI# AND 
				                           (SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi) 
			                         GROUP BY SH_ANA.sth_stok_kod 
                                 ) AS T 
                                 GROUP BY T.StokKodu";
                // Same choice as in FifoFiyatOrtalamalari: index 0 adds the sth_fat_uid condition
                // to both branches.
                if (Ayarlar.SatisHesaplamaYontemiIndex == 0)
                {
                    sql = sql.Replace("#SATIS_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (1,4) AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'");
                    sql = sql.Replace("#IADE_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (3,13) AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'");
                }
                else
                {
                    sql = sql.Replace("#SATIS_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (1,4)");
                    sql = sql.Replace("#IADE_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (3,13)");
                }
                // One row per stock code with its net quantity; LIFO_GECICI is emptied right
                // after, before the loop inserts.
                DataTable dataTable = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];

                // LIFO_GECICI tablosunu temizle
                SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, "DELETE FROM LIFO_GECICI");

                // Each stock code is grouped once in dataTable, so the inserts below never hit the
                // primary key twice.
                foreach (DataRow dr in dataTable.Rows)
                {
                    // Takes the latest date across both the sale branch and the return branch.
                    // Each code here came from rows with the same filters inside the range, so MAX
                    // has at least one date and the DateTime conversion gets a value.
                    sql = @"SELECT MAX(T.SonSatisTarihi) 
                              FROM 
                              (
                                  SELECT MAX(SH_ANA.sth_tarih) SonSatisTarihi
			                      FROM STOK_HAREKETLERI SH_ANA 
			                      WHERE SH_ANA.sth_tip=1 AND SH_ANA.sth_cins IN (0,1) AND 
                                        SH_ANA.sth_normal_iade=0 AND #SATIS_EVRAK_TIPI# AND 
				                        SH_ANA.sth_stok_kod=@StokKodu AND SH_ANA.sth_tarih<=@BitisTarihi 
                                  UNION ALL 
                                  SELECT MAX(SH_ANA.sth_tarih) SonSatisTarihi
			                      FROM STOK_HAREKETLERI SH_ANA 
			                      WHERE SH_ANA.sth_tip=0 AND SH_ANA.sth_cins IN (0,1) AND 
                                        SH_ANA.sth_normal_iade=1 AND #IADE_EVRAK_TIPI# AND 
				                        SH_ANA.sth_stok_kod=@StokKodu AND SH_ANA.sth_tarih<=@BitisTarihi 
                              ) AS T";
                    // The placeholders are filled again on every pass because sql is rebuilt as a
                    // new string for each row.
                    if (Ayarlar.SatisHesaplamaYontemiIndex == 0)
                    {
                        sql = sql.Replace("#SATIS_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (1,4) AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'");
                        sql = sql.Replace("#IADE_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (3,13) AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'");
                    }
                    else
                    {
                        sql = sql.Replace("#SATIS_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (1,4)");
                        sql = sql.Replace("#IADE_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (3,13)");
                    }
                    SqlHelper.UzakMikroConn.CreateParameters(2);
                    SqlHelper.UzakMikroConn.AddParameters(0, "@StokKodu", dr["StokKodu"].ToString());
                    SqlHelper.UzakMikroConn.AddParameters(1, "@BitisTarihi", BitisTarihi.Date.AddHours(23).AddMinutes(59).AddSeconds(59));
                    // The latest matching movement date, whether a sale or a return.
                    DateTime sonAlisTarihi = Convert.ToDateTime(SqlHelper.UzakMikroConn.ExecuteScalar(CommandType.Text, sql));

                    double miktar = Math.Abs(Convert.ToDouble(dr["Miktar"]));
                    SqlHelper.UzakMikroConn.CreateParameters(4);
                    SqlHelper.UzakMikroConn.AddParameters(0, "@Miktar", miktar);
                    SqlHelper.UzakMikroConn.AddParameters(1, "@StokKodu", dr["StokKodu"].ToString());
                    SqlHelper.UzakMikroConn.AddParameters(2, "@VergiDahil", VergiDahil);
                    // This date, not the range end, is the cutoff the function receives, so
                    // purchases after the last sale or return are left out.
                    SqlHelper.UzakMikroConn.AddParameters(3, "@BitisTarihi", sonAlisTarihi);
                    double toplamTutar = Convert.ToDouble(SqlHelper.UzakMikroConn.ExecuteScalar(CommandType.Text, "SELECT ISNULL(dbo.DinamikAlisToplami(@Miktar,@StokKodu,@VergiDahil,@BitisTarihi),0)"));
                    
                    // LIFO_GECICI tablosuna stok kodu ve ortalama alış fiyatını yaz
                    SqlHelper.UzakMikroConn.CreateParameters(2);
                    SqlHelper.UzakMikroConn.AddParameters(0, "@StokKodu", dr["StokKodu"]);
                    // A zero net quantity stores price 0 instead of dividing. For example, a total
                    // of 50 for 4 units stores 12.5.
                    SqlHelper.UzakMikroConn.AddParameters(1, "@OrtalamaAlisFiyati", miktar == 0 ? 0 : toplamTutar / miktar); // düz ortalama: toplam tutar / adet
                    SqlHelper.UzakMikroConn.ExecuteNonQuery(CommandType.Text, @"INSERT INTO LIFO_GECICI(StokKodu,OrtalamaAlisFiyati) 
                                                                                       VALUES(@StokKodu,@OrtalamaAlisFiyati)");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Verilen metni kısaltır.
        /// </summary>
        /// <param name="orjinalMetin">Kısalılacak olan metin</param>
        /// <param name="sonucUzunlugu">Sonuç metin uzunluğu</param>
        public static string MetniKes(string orjinalMetin, int sonucUzunlugu, bool trim = false)
        {
            // With trim set, spaces are removed before the length check. A length of 0 means no
            // limit, and a negative length makes Substring throw. For example, "  abc " with trim
            // and length 2 gives "ab".
            string sonuc = trim ? orjinalMetin.Trim() : orjinalMetin;
            if (sonucUzunlugu == 0) return sonuc;
            return sonuc.Length > sonucUzunlugu ? sonuc.Substring(0, sonucUzunlugu) : sonuc;
        }

        /// <summary>
        /// Truncates only and does not pad. Unlike MetniKes, a length of 0 returns "" for any
        /// non-empty text.
        /// </summary>
        internal static string MetinUzunluguAyarla(string metin, int uzunluk)
        {
            if (metin.Length > uzunluk)
                return metin.Substring(0, uzunluk);
            return metin;
        }

        /// <summary>
        /// Cuts a fixed-width field starting at baslangic and pads it to exactly uzunluk
        /// characters: with spaces on the right when sagBosluk is set, on the left otherwise. For
        /// example, "ABCDEF", start 4, length 3 takes "EF" and returns "EF ". A start past the end
        /// gives uzunluk spaces.
        /// </summary>
        internal static string MetinUzunluguAyarla(string metin, int baslangic,int uzunluk,bool sagBosluk = true)
        {
            string sonuc = string.Empty;
            if (metin.Length >= baslangic + uzunluk)
                sonuc = metin.Substring(baslangic, uzunluk);
            else if (metin.Length > baslangic)
                sonuc = metin.Substring(baslangic);
            if (sagBosluk)
                return sonuc.PadRight(uzunluk);
            return sonuc.PadLeft(uzunluk);
        }

        /// <summary>
        /// Ends every running process whose name matches. Process.GetProcessesByName expects the
        /// name without ".exe". It waits up to 10 s for each to go idle and up to 10 s for it to
        /// exit; a process already gone makes Kill throw to the caller.
        /// </summary>
        internal static void IslemiSonlandir(string islemIsmi)
        {
            var processes = Process.GetProcessesByName(islemIsmi);
            foreach (var item in processes)
            {
                try
                {
                    // WaitForInputIdle throws for processes without a message loop, so that error
                    // is ignored and the kill goes ahead.
                    item.WaitForInputIdle(10000);                   
                }
                catch { }
                item.Kill();
                item.WaitForExit(10000);
            }
        }

        internal static void RestoreLayoutFromXmlFile(GridView gridView, string fileName, bool defaultLayout = false)
        {
            // Layout files sit in a "Layouts" folder under the startup folder, with "Default" put
            // in front of the name for the default copy. If the file is missing, the grid keeps
            // its current layout.
            string layoutFileName = Path.Combine(Application.StartupPath, "Layouts", (defaultLayout ? "Default" : string.Empty) + fileName);
            if (File.Exists(layoutFileName)) gridView.RestoreLayoutFromXml(layoutFileName, OptionsLayoutBase.FullLayout);
            // Lets pending window messages run so the grid redraws with the restored layout.
            Application.DoEvents();
        }

        /// <summary>
        /// Deletes the user's saved layout and then loads "Default" + fileName, so the grid falls
        /// back to the stored default when that file exists.
        /// </summary>
        internal static void RemoveLayoutFile(GridView gridView, string fileName)
        {
            string layoutFileName = Path.Combine(Application.StartupPath, "Layouts", fileName);
            if (File.Exists(layoutFileName))
                File.Delete(layoutFileName);
            RestoreLayoutFromXmlFile(gridView, fileName, true);
        }

        /// <summary>
        /// Pending messages are handled first so the grid's current state is what gets saved. The
        /// Layouts folder is created if needed. If that creation fails, the save itself throws.
        /// </summary>
        internal static void SaveLayoutToXml(GridView gridView, string fileName,bool defaultLayout = false)
        {
            Application.DoEvents();
            string layoutFileName = Path.Combine(Application.StartupPath,"Layouts", (defaultLayout ? "Default" : string.Empty) + fileName);
            CreateParentFolder(layoutFileName);                   
            gridView.SaveLayoutToXml(layoutFileName, OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Empty body; calling it has no effect.
        /// </summary>
        internal static void RemoveUniqueValue(string code)
        {
        }

        /// <summary>
        /// Turns off trigger UNIQUE_VALUES_D_U, deletes the row for uniqueID, and turns the trigger
        /// back on. The three steps run in order inside one try, so an exception at any step skips
        /// the rest, including turning the trigger back on. All errors are swallowed.
        /// </summary>
        private static void RemoveUniqueValueDB(string uniqueID)
        {
            //Temizleme İşlemi
            try
            {
                SqlHelper.SyncConn.CreateParameters(0);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "DISABLE TRIGGER UNIQUE_VALUES_D_U ON UNIQUE_VALUES");

                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@UniqueID", uniqueID);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "DELETE FROM UNIQUE_VALUES WHERE UniqueID=@UniqueID");

                SqlHelper.SyncConn.CreateParameters(0);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "ENABLE TRIGGER UNIQUE_VALUES_D_U ON UNIQUE_VALUES");
            }
            catch { }
        }

        /// <summary>
        /// Reverses UTF-16 code units, so a character built from a surrogate pair comes out as two
        /// split halves. A null input throws.
        /// </summary>
        internal static string ReverseString(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        /// <summary>
        /// Uses the last occurrence of the marker. It returns an empty string when the marker is
        /// missing, and also when the path ends right after the marker.
        /// </summary>
        private static string SadeceDosyaIsminiAl(string dosyaYolu)
        {
            //Fullpath içinden sadece dosya ismini alır. ("asd_Updates\aaa.bbb" -> "aaa.bbb")
            int konum = dosyaYolu.LastIndexOf("_Updates\\");
            if (konum >= 0)
            {
                // 9 is the length of the marker "_Updates\", so the cut starts right after it.
                return dosyaYolu.Substring(konum + 9);
            }
            return string.Empty;
        }

        /// <summary>
        /// The second argument is an end index, not a row count. Rows from baslangicSatirIndexi up
        /// to satirOffset - 1 get the color, so start 2 with offset 5 colors rows 2, 3 and 4. An
        /// end past the row count throws.
        /// </summary>
        internal static void SatirRenklendir(DataGridView dataGridView, int baslangicSatirIndexi, int satirOffset, Color renk)
        {
            for (int i = baslangicSatirIndexi; i < satirOffset; i++)
            {
                dataGridView.Rows[i].DefaultCellStyle.BackColor = renk;
            }
        }
        
        /// <summary>
        /// Rewrites two literal IN lists in the query text from Ayarlar.SonGirisHesaplamaYontemi,
        /// read as a seven-character string of '0'/'1' flags. The "(3,12,13)" list becomes the
        /// price list and "(0,1,10,11,13,16)" becomes the quantity list. A null or empty setting
        /// returns the query unchanged. Any other value needs at least seven characters, or
        /// indexing throws.
        /// </summary>
        internal static string SorguSonGirisTipleriniDuzenle(string sorgu)
        { 
	        /*
		        Harekete Uygulanacak Olanlar (Sabi Alanlar Diğerlerinden Öncelik Alır 2-3 arasında kalırsa tutar's de ise miktar's den gider)
		        Tip	    Cins	
		        ---- Tutar's de (Sabit) ----
		        1	    1	    Fatura	(Eşya Girişi) "Açık Fatura/Z Raporu ve Satış Faturaları"
		        1	    3	    İade (Eşya Girişi)
		        1	    13	    Perakende Satış İade Faturası (Eşya Girişi) "Satış Faturaları İortalamalara dahil edilmeyecek olanlar"
		        ---- Miktar's den (sabit değil ama aşağıdakiler geçerli değilse) ----
		        0	    0	    Fatura	(Eşya Çıkışı)
		        0	    1	    İade (Eşya Çıkışı)
		        0	    13	    Perakende Satış İade Faturası (Eşya Çıkışı)
		        1	    0	    Fatura	(Eşya Girişi)
		        1	    1	    İade (Eşya Girişi)
		        2	    16	    Giriş Depo Toplama (Eşya Girişi)
		        1	    13	    Perakende Satış İade Faturası (Eşya Girişi)	
		        1	    11	    Sarf Malzeme Fişi (Eşya Girişi) "12-11 Faturadan geliyorsa tutardan al"
		        0	    10	    Hammadde Fişi (Eşya Çıkışı)
		        ---- Sanki Yok Say (Sabit) ----
		        2	    10	    Çıkış Depo Toplama (Eşya Çıkışı) "Sabit fiyat ama Alış Fiyat Tanımsız ait olduğu Ortalamaya dahil edilmesin"
		        2	    1	    Devir (Eşya Çıkışı)
		        2	    2	    Devir+ (Eşya Girişi)
		        ---- Third Party İse Alınacak ----
		        0	    3	    Konsinye Çıkış (Eşya Çıkışı)
		        1	    7	    Konsinye Giriş İade (Eşya Çıkışı)
		        0	    7	    Konsinye Giriş (Eşya Girişi)
		        0	    8	    Konsinye Çıkış İade (Eşya Girişi)
	        */
	        string filtre = Ayarlar.SonGirisHesaplamaYontemi;
	        // "0" and "1" are shorthand for two preset flag strings.
	        if (filtre == "0")
	        {
		        filtre = "1111000";
	        }
	        else if (filtre == "1")
	        {
		        filtre = "1100000";
	        }
	        // Only a null or empty setting skips the rewrite.
	        if (!string.IsNullOrEmpty(filtre))
	        {
		        string evrakTipFiyat = string.Empty;
		        string evrakTipMiktar = string.Empty;
		        string evrakTipFiyatEk = string.Empty;

		        //Fiyat İçin Dolacak Olanlar        "(1,1) Fatura (Eşya Girişi) (1,3) İade (Eşya Girişi) (1,13) Perakende Satış İade Faturası (Eşya Girişi)"
		        if (filtre[0]=='0' && filtre[1]=='1')
		        {
			        // When flag 0 is off and flag 1 is on, 3 and 13 go in together, and an extra
			        // sth_fat_uid condition is attached after the closing bracket of the list.
			        evrakTipFiyat += "3,13,";
			        evrakTipFiyatEk = " AND sth_fat_uid<>'00000000-0000-0000-0000-000000000000'";
		        }
		        else
		        {
			        // Otherwise flags 0 and 1 each add their own code on their own.
			        if (filtre[0]=='1') evrakTipFiyat += "13,";//Perakende Satış İade Faturası
			        if (filtre[1]=='1') evrakTipFiyat += "3,";//Fatura
		        }

		        //Miktar İçin Dolacak Olanlar       "(0,0)Fatura (Eşya Çıkışı) (0,1)İade (Eşya Çıkışı) (0,13)Perakende Satış İade Faturası (Eşya Çıkışı) (1,0)Fatura (Eşya Girişi) (1,1)İade (Eşya Girişi) (2,16)Giriş Depo Toplama (Eşya Girişi) (1,13)Perakende Satış İade Faturası (Eşya Girişi) (1,11) Sarf Malzeme Fişi (Eşya Girişi) (0,10)Hammadde Fişi (Eşya Çıkışı)"
		        if (filtre[0]=='1' || filtre[1]=='1')
			        evrakTipMiktar += "0,1,13,16,";
		        // Code 12 joins the price list once, whichever of flags 2, 3, 5 or 6 is on.
		        if (filtre[2]=='1' || filtre[3]=='1' || filtre[5]=='1' || filtre[6]=='1')
			        evrakTipFiyat += "12,";
		        if (filtre[2]=='1') evrakTipMiktar += "11,";
		        if (filtre[3]=='1') evrakTipMiktar += "10,";
		        // Flags 4, 5 and 6 each add codes to one or both lists.
		        if (filtre[4]=='1') {
			        evrakTipFiyat += "6,";
			        evrakTipMiktar += "3,";
		        }
		        if (filtre[5]=='1') {
			        evrakTipFiyat += "7,";
			        evrakTipMiktar += "7,";
		        }
		        if (filtre[6]=='1') {
			        evrakTipMiktar += "8,";
		        }
		        // Drops the trailing comma and adds brackets. Worked example for "1111000": price
		        // "13,3,12," becomes "(13,3,12)" and quantity "0,1,13,16,11,10," becomes
		        // "(0,1,13,16,11,10)". For "1100000" the lists are "(13,3)" and "(0,1,13,16)".
		        if (evrakTipFiyat.Length>0) evrakTipFiyat = "(" + evrakTipFiyat.Substring(0, evrakTipFiyat.Length - 1) + ")";
		        if (evrakTipMiktar.Length>0) evrakTipMiktar = "(" + evrakTipMiktar.Substring(0, evrakTipMiktar.Length - 1) + ")";
		        sorgu = sorgu.Replace("(0,1,10,11,13,16)", evrakTipMiktar);
		        // The extra condition is placed after the new list, so "IN (3,12,13)" can become
		        // "IN (3,13) AND sth_fat_uid<>...". In the scalar cost query this sits inside
		        // brackets, so it still combines only with the cins test.
		        sorgu = sorgu.Replace("(3,12,13)", evrakTipFiyat + evrakTipFiyatEk);
	        }	
	        return sorgu;
        }

        internal static sbyte SurumKarsilastir(string surum1,string surum2)
        {
            string[] v1 = surum1.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            string[] v2 = surum2.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            for (byte i = 0; i < 4; i++)
            {
                int n1 = i < v1.Length ? Convert.ToInt32(v1[i]) : 0;
                int n2 = i < v2.Length ? Convert.ToInt32(v2[i]) : 0;
                if (n1 > n2) return 1;
                if (n1 < n2) return -1;                
            }
            return 0;
        }

        /// <summary>
        /// Same placeholder choice as the cost queries. Here each single quote around the GUID
        /// literal is written four times, for text that goes through two levels of SQL
        /// string-literal escaping.
        /// </summary>
        internal static string StoredProcedureEvrakTipiAyarla(string storedProcedureSorgusu)
        {
            if (Ayarlar.SatisHesaplamaYontemiIndex == 0)
            {
                storedProcedureSorgusu = storedProcedureSorgusu.Replace("#SATIS_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (1,4) AND SH_ANA.sth_fat_uid<>''''00000000-0000-0000-0000-000000000000''''");
                storedProcedureSorgusu = storedProcedureSorgusu.Replace("#IADE_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (3,13) AND SH_ANA.sth_fat_uid<>''''00000000-0000-0000-0000-000000000000''''");
            }
            else
            {
                storedProcedureSorgusu = storedProcedureSorgusu.Replace("#SATIS_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (1,4)");
                storedProcedureSorgusu = storedProcedureSorgusu.Replace("#IADE_EVRAK_TIPI#", "SH_ANA.sth_evraktip IN (3,13)");
            }
            return storedProcedureSorgusu;
        }

        /// <summary>
        /// Blank text and unparsable text both give an all-zero Guid. A null string makes Trim
        /// throw, the catch handles that, and the result is also an all-zero Guid.
        /// </summary>
        internal static Guid StringToGuid(string text)
        {
            try
            {
                if (string.IsNullOrEmpty(text.Trim()))
                    return new Guid();
                return new Guid(text);
            }
            catch { return new Guid(); }
        }

        /// <summary>
        /// Maps the six Turkish letters with marks, in upper and lower case, to plain ASCII
        /// letters. All other characters are unchanged.
        /// </summary>
        internal static string TurkceKarakterDonustur(string metin)
        {
            return metin.Replace("Ç", "C").Replace("ç", "c")
                     .Replace("Ğ", "G").Replace("ğ", "g")
                     .Replace("İ", "I").Replace("ı", "i")
                     .Replace("Ö", "O").Replace("ö", "o")
                     .Replace("Ş", "S").Replace("ş", "s")
                     .Replace("Ü", "U").Replace("ü", "u");
        }

        /// <summary>
        /// Appends one tab-separated line to Log\LogyyyyMMdd.txt under the startup folder. The file
        /// is picked by the server date and the timestamp comes from SqlHelper.GetServerDate, so
        /// logging needs the database. Errors from creating the folder, opening the file, or the
        /// date call for the file name reach the caller; only the write line is guarded.
        /// </summary>
        internal static void WriteLog(string MethodName, string LogMessage)
        {
            if (!Directory.Exists(string.Format("{0}\\Log", Application.StartupPath)))
                Directory.CreateDirectory(string.Format("{0}\\Log", Application.StartupPath));

            // Opened in append mode, so each day's file keeps growing over all calls made that
            // day.
            StreamWriter logger = new StreamWriter(string.Format("{0}\\Log\\Log{1:yyyyMMdd}.txt", Application.StartupPath, SqlHelper.GetServerToday(false)), true);
            try
            {
                logger.WriteLine("{0:dd.MM.yyyy HH:mm:ss}\t{1}\t{2}", SqlHelper.GetServerDate(), MethodName, LogMessage);
            }
            catch { }
            finally
            {
                // Runs in finally so the file is released even when the write fails, letting the
                // next call open it again.
                logger.Close();
                logger.Dispose();
            }
        }        

        /// <summary>
        /// Empty body; this overload takes a number of days.
        /// </summary>
        private static void YeniDemoOlustur(object lisanslama, string uniqueID, bool dbDemoBulundu, FileInfo demoDosyasi, int demoGunSayisi)
        {
        }

        /// <summary>
        /// Empty body; this overload takes an end date.
        /// </summary>
        private static void YeniDemoOlustur(object lisanslama, string uniqueID, bool dbDemoBulundu, FileInfo demoDosyasi, DateTime demoBitisTarihi)
        {
        }
    }
}
