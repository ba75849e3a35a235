/*
 * Builds a day-by-day sales profitability report from stock movement rows in a database whose name
 * comes from `Ayarlar` settings, shows it in a grid and can save it as an .xlsx workbook. Loading
 * the form sets both date pickers to the server's current day, configures the grid and fills the
 * warehouse combo. The report button validates the range and composes one T-SQL text from the
 * checkbox and combo state. It runs that text through `SqlHelper.SyncConn`, appends four computed
 * profit columns and formats the grid. The export button reads values back from the grid, so a
 * report has to be produced first; the export button stays disabled until a report returns rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClosedXML.Excel;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Form whose whole state lives in its designer controls; no report data is held in fields,
    /// only in the grid's `DataSource`.
    /// </summary>
    public class FrmGunlukSatisKarlilikRaporu1 : Form
    {
        public FrmGunlukSatisKarlilikRaporu1()
        {
            // Creates and wires every control, including the `Load`, `CheckedChanged` and `Click`
            // handlers, so it must run before anything else touches the controls.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It sets up the filters and grid, then fills the warehouse
        /// list, so the combo is ready before the user can press the report button.
        /// </summary>
        private void FrmGunlukSatisKarlilikRaporu1_Load(object sender, EventArgs e)
        {
            // Both pickers start on the same server-supplied day, so an immediate report covers a
            // single day.
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
            chbVergiDahil.Checked = true;

            // The grid is display-only with single full-row selection. Because
            // `AllowUserToAddRows` is false, `Rows.Count` equals the number of data rows, which
            // the export guard relies on.
            dgvRapor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvRapor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRapor.MultiSelect = false;
            dgvRapor.ReadOnly = true;
            dgvRapor.AllowUserToAddRows = false;
            dgvRapor.AllowUserToDeleteRows = false;

            DepolariYukle();
        }

        /// <summary>
        /// Fills `cmbDepo` with an "all" entry followed by one anonymous `{dep_no, dep_adi}` object
        /// per `DEPOLAR` row, ordered by `dep_no`. On any error it shows a message and logs it,
        /// which can leave the combo empty or only partly filled.
        /// </summary>
        private void DepolariYukle()
        {
            try
            {
                string sql = $@"SELECT dep_no, dep_adi 
                                FROM {Ayarlar.MikroSysVeritabaniAdi}_{Ayarlar.VeritabaniKodu}.dbo.DEPOLAR WITH (NOLOCK) 
                                ORDER BY dep_no";
                DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];

                cmbDepo.Items.Clear();
                // The "all" sentinel must stay at index 0, because `btnRaporla_Click` treats
                // `SelectedIndex > 0` as "a real warehouse was chosen" and never looks at the -1
                // value itself.
                cmbDepo.Items.Add(new { dep_no = -1, dep_adi = "-- Tümü --" });

                foreach (DataRow row in dt.Rows)
                {
                    cmbDepo.Items.Add(new { dep_no = Convert.ToInt32(row["dep_no"]), dep_adi = row["dep_adi"].ToString() });
                }

                cmbDepo.DisplayMember = "dep_adi";
                cmbDepo.ValueMember = "dep_no";
                // Starts on the "all" entry, so no warehouse filter applies until the user picks
                // one.
                cmbDepo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Depolar yüklenirken hata oluştu.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("DepolariYukle()", "HATA : " + ex.Message);
            }
        }

        /// <summary>
        /// Ties the warehouse picker to the grouping checkbox. The designer creates the combo
        /// disabled, which matches the unchecked default.
        /// </summary>
        private void chbDepoBazindaGrupla_CheckedChanged(object sender, EventArgs e)
        {
            cmbDepo.Enabled = chbDepoBazindaGrupla.Checked;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in `finally`, which also covers the early return
                // below.
                Cursor.Current = Cursors.WaitCursor;

                // Compares the full picker values; picking an end day earlier than the start day
                // stops here before any SQL is built.
                if (dtpBitisTarihi.Value < dtpBaslangicTarihi.Value)
                {
                    MessageBox.Show("Bitiş tarihi başlangıç tarihinden küçük olamaz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The flag is embedded as a literal in each `CASE WHEN {vergiKDVli}=1` branch.
                // With "1" every amount adds `sth_vergi` after subtracting the six discount
                // fields; with "0" the tax is left out.
                string vergiKDVli = chbVergiDahil.Checked ? "1" : "0";
                // The start string keeps whatever time of day the picker's `Value` holds. The
                // recursive day list and the `BETWEEN` filters both begin from this exact value.
                string baslangicDate = dtpBaslangicTarihi.Value.ToString("yyyy-MM-dd HH:mm:ss");
                // Widens the end to the last moment of the chosen day. For end day D, `D.Date + 1
                // day − 1 ms` is D 23:59:59.999, which the format writes as D 23:59:59. `BETWEEN`
                // therefore includes that whole day, and the day list stops at D.
                string bitisDate = dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-1).ToString("yyyy-MM-dd HH:mm:ss");
                // Database name built from two settings values; every table reference in the query
                // is qualified with it.
                string dbName = Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu;

                bool depoBasinda = chbDepoBazindaGrupla.Checked;
                string depoWhere = "";
                // A warehouse filter applies only when grouping is on and a real warehouse is
                // selected.
                if (depoBasinda && cmbDepo.SelectedIndex > 0)
                {
                    // The combo items are anonymous types, so `dep_no` is read through `dynamic`.
                    int selectedDepoNo = Convert.ToInt32(((dynamic)cmbDepo.SelectedItem).dep_no);
                    depoWhere = $" AND SH_ANA.sth_cikis_depo_no = {selectedDepoNo}";
                }

                // These three fragments are empty when grouping is off. Each ends with a comma so
                // it can sit in front of an existing column list. For the returns half of the
                // `UNION`, `Replace` swaps the outgoing warehouse column for the incoming one.
                string depoSelect = depoBasinda ? "SH_ANA.sth_cikis_depo_no AS depo_no," : "";
                string depoJoin = depoBasinda ? $@"
                LEFT JOIN {dbName}.dbo.DEPOLAR DEP WITH (NOLOCK) ON SH_ANA.sth_cikis_depo_no = DEP.dep_no" : "";
                string depoGroup = depoBasinda ? "SH_ANA.sth_cikis_depo_no," : "";

                // The recursive CTE yields one row per day from start to end; for example, a
                // three-day range gives three rows. When grouping, the days are cross-joined with
                // `DEPOLAR` (or one warehouse) to make day-warehouse pairs. These are left-joined
                // to a union of sales rows and sales-return rows grouped by date and stock code.
                // Cost is the latest earlier purchase row's amount divided by its quantity, times
                // the summed quantity, and it is negated for returns. `fire_sarf_toplami` is a
                // per-row subquery, and rows whose four totals are all zero are dropped.
                // `MAXRECURSION 0` lifts the default 100-level limit so long ranges work.
                string query = $@"
WITH TARIH_ARALIGI AS
(
    SELECT CAST('{baslangicDate}' AS DATETIME) tarih
    UNION ALL
    SELECT tarih + 1
    FROM TARIH_ARALIGI 
    WHERE tarih + 1 <= '{bitisDate}'
) 
SELECT TUM_TOPLAMLAR.* 
FROM 
(
    SELECT {(depoBasinda ? "TA.depo_no, TA.depo_adi, " : "")}TA.tarih,
        ISNULL(SUM(satis_toplami),0) satis_toplami,
        ISNULL(SUM(satis_iade_toplami),0) satis_iade_toplami,
        ISNULL(SUM(alis_toplami),0) alis_toplami,
        (SELECT (CASE WHEN {vergiKDVli}=1 THEN ISNULL(SUM(SH_MASRAF.sth_tutar-SH_MASRAF.sth_iskonto1-SH_MASRAF.sth_iskonto2-SH_MASRAF.sth_iskonto3-SH_MASRAF.sth_iskonto4-SH_MASRAF.sth_iskonto5-SH_MASRAF.sth_iskonto6+SH_MASRAF.sth_vergi),0) 
                    ELSE ISNULL(SUM(SH_MASRAF.sth_tutar-SH_MASRAF.sth_iskonto1-SH_MASRAF.sth_iskonto2-SH_MASRAF.sth_iskonto3-SH_MASRAF.sth_iskonto4-SH_MASRAF.sth_iskonto5-SH_MASRAF.sth_iskonto6),0) END) 
            FROM {dbName}.dbo.STOK_HAREKETLERI SH_MASRAF WITH (NOLOCK)
            WHERE SH_MASRAF.sth_tip=1 AND SH_MASRAF.sth_cins IN (4,5) AND SH_MASRAF.sth_normal_iade=0 AND 
                SH_MASRAF.sth_evraktip=0 AND SH_MASRAF.sth_tarih=TA.tarih{(depoBasinda ? " AND SH_MASRAF.sth_cikis_depo_no=TA.depo_no" : "")}) fire_sarf_toplami 
    FROM {(depoBasinda ? @"
    (SELECT DISTINCT tarih, depo_no, depo_adi FROM 
        (SELECT TA_TEMP.tarih, DEP_TEMP.dep_no AS depo_no, DEP_TEMP.dep_adi AS depo_adi
         FROM TARIH_ARALIGI TA_TEMP 
         CROSS JOIN " + dbName + @".dbo.DEPOLAR DEP_TEMP WITH (NOLOCK)
         WHERE 1=1" + (cmbDepo.SelectedIndex > 0 ? " AND DEP_TEMP.dep_no = " + ((dynamic)cmbDepo.SelectedItem).dep_no.ToString() : "") + @"
        ) AS TA_X_DEP
    ) TA" : "TARIH_ARALIGI TA")} LEFT JOIN 
    (
    (
        SELECT {depoSelect}SH_ANA.sth_tarih tarih,
            (CASE WHEN {vergiKDVli}=1 THEN ISNULL(SUM(SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6+SH_ANA.sth_vergi),0) 
                ELSE ISNULL(SUM(SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6),0) END) satis_toplami,
            0 satis_iade_toplami,
            ISNULL((SELECT TOP 1 (CASE WHEN {vergiKDVli}=1 THEN ISNULL(SH_ALIS.sth_tutar-SH_ALIS.sth_iskonto1-SH_ALIS.sth_iskonto2-SH_ALIS.sth_iskonto3-SH_ALIS.sth_iskonto4-SH_ALIS.sth_iskonto5-SH_ALIS.sth_iskonto6+SH_ALIS.sth_vergi,0) 
                        ELSE ISNULL(SH_ALIS.sth_tutar-SH_ALIS.sth_iskonto1-SH_ALIS.sth_iskonto2-SH_ALIS.sth_iskonto3-SH_ALIS.sth_iskonto4-SH_ALIS.sth_iskonto5-SH_ALIS.sth_iskonto6,0) END)/SH_ALIS.sth_miktar 
                    FROM {dbName}.dbo.STOK_HAREKETLERI SH_ALIS WITH (NOLOCK)
                    WHERE SH_ANA.sth_stok_kod=SH_ALIS.sth_stok_kod AND SH_ANA.sth_tarih>=SH_ALIS.sth_tarih AND 
                        SH_ALIS.sth_tip=0 AND SH_ALIS.sth_cins IN (0,1,10,11,13,16) AND SH_ALIS.sth_normal_iade=0 AND SH_ALIS.sth_evraktip IN (3,12,13) 
                    ORDER BY SH_ALIS.sth_tarih DESC),0)*SUM(SH_ANA.sth_miktar) alis_toplami 
        FROM {dbName}.dbo.STOK_HAREKETLERI SH_ANA WITH (NOLOCK) {depoJoin}
        WHERE SH_ANA.sth_tip=1 AND SH_ANA.sth_cins IN (0,1) AND SH_ANA.sth_normal_iade=0 AND #SATIS_EVRAK_TIPI# AND
            SH_ANA.sth_tarih BETWEEN '{baslangicDate}' AND '{bitisDate}'{depoWhere}
        GROUP BY {depoGroup}SH_ANA.sth_tarih,SH_ANA.sth_stok_kod 
    ) 
    UNION ALL 
    (
        SELECT {depoSelect.Replace("sth_cikis_depo_no", "sth_giris_depo_no")}SH_ANA.sth_tarih tarih,
            0 satis_toplami,
            (CASE WHEN {vergiKDVli}=1 THEN ISNULL(SUM(SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6+SH_ANA.sth_vergi),0) 
                ELSE ISNULL(SUM(SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6),0) END) satis_iade_toplami,
            ISNULL((SELECT TOP 1 (CASE WHEN {vergiKDVli}=1 THEN ISNULL(SH_ALIS.sth_tutar-SH_ALIS.sth_iskonto1-SH_ALIS.sth_iskonto2-SH_ALIS.sth_iskonto3-SH_ALIS.sth_iskonto4-SH_ALIS.sth_iskonto5-SH_ALIS.sth_iskonto6+SH_ALIS.sth_vergi,0) 
                        ELSE ISNULL(SH_ALIS.sth_tutar-SH_ALIS.sth_iskonto1-SH_ALIS.sth_iskonto2-SH_ALIS.sth_iskonto3-SH_ALIS.sth_iskonto4-SH_ALIS.sth_iskonto5-SH_ALIS.sth_iskonto6,0) END)/SH_ALIS.sth_miktar 
                    FROM {dbName}.dbo.STOK_HAREKETLERI SH_ALIS WITH (NOLOCK)
                    WHERE SH_ANA.sth_stok_kod=SH_ALIS.sth_stok_kod AND SH_ANA.sth_tarih>=SH_ALIS.sth_tarih AND 
                        SH_ALIS.sth_tip=0 AND SH_ALIS.sth_cins IN (0,1,10,11,13,16) AND SH_ALIS.sth_normal_iade=0 AND SH_ALIS.sth_evraktip IN (3,12,13) 
                    ORDER BY SH_ALIS.sth_tarih DESC),0) * SUM(SH_ANA.sth_miktar) * (-1) alis_toplami 
        FROM {dbName}.dbo.STOK_HAREKETLERI SH_ANA WITH (NOLOCK) {depoJoin}
        WHERE SH_ANA.sth_tip=0 AND SH_ANA.sth_cins IN (0,1) AND SH_ANA.sth_normal_iade=1 AND #IADE_EVRAK_TIPI# AND
            SH_ANA.sth_tarih BETWEEN '{baslangicDate}' AND '{bitisDate}'{depoWhere.Replace("sth_cikis_depo_no", "sth_giris_depo_no")}
        GROUP BY {depoGroup.Replace("sth_cikis_depo_no", "sth_giris_depo_no")}SH_ANA.sth_tarih,SH_ANA.sth_stok_kod 
    )
    ) AS T ON {(depoBasinda ? "T.depo_no=TA.depo_no AND " : "")}T.tarih=TA.tarih 
    GROUP BY {(depoBasinda ? "TA.depo_no, TA.depo_adi, " : "")}TA.tarih 
) AS TUM_TOPLAMLAR 
WHERE satis_toplami<>0 OR satis_iade_toplami<>0 OR 
    alis_toplami<>0 OR fire_sarf_toplami<>0 
OPTION (MAXRECURSION 0)";

                // The text still holds the `#SATIS_EVRAK_TIPI#` and `#IADE_EVRAK_TIPI#` markers in
                // its `WHERE` clauses, which cannot run as SQL. This helper call is the only step
                // before execution, and afterwards every run of four single quotes is collapsed to
                // one.
                query = CommonHelper.StoredProcedureEvrakTipiAyarla(query).Replace("''''", "'");
                // The query returns a single result set, so only the first table is used.
                DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, query).Tables[0];

                // The computed columns are added after the query's own columns, so they appear
                // last in the grid's column order.
                if (!dt.Columns.Contains("NetSatisToplami")) dt.Columns.Add("NetSatisToplami", typeof(decimal));
                if (!dt.Columns.Contains("BrutKarlilik")) dt.Columns.Add("BrutKarlilik", typeof(decimal));
                if (!dt.Columns.Contains("NetKarlilik")) dt.Columns.Add("NetKarlilik", typeof(decimal));
                if (!dt.Columns.Contains("NetKarlilikYuzdesi")) dt.Columns.Add("NetKarlilikYuzdesi", typeof(decimal));

                // For example, with satis 1000, iade 100, maliyet 600 and fire 50: net sales is
                // 900, gross profit 300, net profit 250, and the percentage is 250 / 900 × 100 ≈
                // 27.78. Return costs already come back negative in `alis_toplami`, so maliyet is
                // net of returns.
                foreach (DataRow row in dt.Rows)
                {
                    decimal satis = Convert.ToDecimal(row["satis_toplami"]);
                    decimal iade = Convert.ToDecimal(row["satis_iade_toplami"]);
                    decimal maliyet = Convert.ToDecimal(row["alis_toplami"]);
                    decimal fire = Convert.ToDecimal(row["fire_sarf_toplami"]);

                    decimal netSatis = satis - iade;
                    decimal brutKarlilik = netSatis - maliyet;
                    decimal netKarlilik = brutKarlilik - fire;
                    // A zero net sales figure yields 0% instead of dividing by zero.
                    decimal karlilikYuzdesi = (netSatis != 0) ? (netKarlilik / netSatis) * 100 : 0;

                    row["NetSatisToplami"] = netSatis;
                    row["BrutKarlilik"] = brutKarlilik;
                    row["NetKarlilik"] = netKarlilik;
                    row["NetKarlilikYuzdesi"] = karlilikYuzdesi;
                }

                // Binding auto-generates one grid column per `DataTable` column, named after it.
                // The name lookups below depend on that, so renaming a SQL alias breaks them.
                dgvRapor.DataSource = dt;

                if (dgvRapor.Columns.Count > 0)
                {
                    // The warehouse columns exist only in the grouped query. `DisplayIndex` pins
                    // them as the first two visible columns; export still follows column index
                    // order.
                    if (depoBasinda && dt.Columns.Contains("depo_no"))
                    {
                        dgvRapor.Columns["depo_no"].HeaderText = "Depo No";
                        dgvRapor.Columns["depo_no"].Width = 80;
                        dgvRapor.Columns["depo_adi"].HeaderText = "Mağaza/Depo";
                        dgvRapor.Columns["depo_adi"].Width = 150;
                        dgvRapor.Columns["depo_no"].DisplayIndex = 0;
                        dgvRapor.Columns["depo_adi"].DisplayIndex = 1;
                    }

                    // Every lookup here assumes its column exists. A missing alias makes the
                    // indexer return null, and the resulting exception lands in the catch below.
                    dgvRapor.Columns["tarih"].HeaderText = "Tarih";
                    dgvRapor.Columns["tarih"].DefaultCellStyle.Format = "dd.MM.yyyy";

                    dgvRapor.Columns["satis_toplami"].HeaderText = "Satış Toplamı";
                    dgvRapor.Columns["satis_toplami"].DefaultCellStyle.Format = "N2";
                    dgvRapor.Columns["satis_toplami"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvRapor.Columns["satis_iade_toplami"].HeaderText = "Satış İade";
                    dgvRapor.Columns["satis_iade_toplami"].DefaultCellStyle.Format = "N2";
                    dgvRapor.Columns["satis_iade_toplami"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvRapor.Columns["NetSatisToplami"].HeaderText = "Net Satış";
                    dgvRapor.Columns["NetSatisToplami"].DefaultCellStyle.Format = "N2";
                    dgvRapor.Columns["NetSatisToplami"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvRapor.Columns["alis_toplami"].HeaderText = "Maliyet";
                    dgvRapor.Columns["alis_toplami"].DefaultCellStyle.Format = "N2";
                    dgvRapor.Columns["alis_toplami"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvRapor.Columns["fire_sarf_toplami"].HeaderText = "Fire/Sarf";
                    dgvRapor.Columns["fire_sarf_toplami"].DefaultCellStyle.Format = "N2";
                    dgvRapor.Columns["fire_sarf_toplami"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvRapor.Columns["BrutKarlilik"].HeaderText = "Brüt Karlılık";
                    dgvRapor.Columns["BrutKarlilik"].DefaultCellStyle.Format = "N2";
                    dgvRapor.Columns["BrutKarlilik"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvRapor.Columns["NetKarlilik"].HeaderText = "Net Karlılık";
                    dgvRapor.Columns["NetKarlilik"].DefaultCellStyle.Format = "N2";
                    dgvRapor.Columns["NetKarlilik"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvRapor.Columns["NetKarlilikYuzdesi"].HeaderText = "Karlılık %";
                    dgvRapor.Columns["NetKarlilikYuzdesi"].DefaultCellStyle.Format = "N2";
                    dgvRapor.Columns["NetKarlilikYuzdesi"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                lblKayitSayisi.Text = $"Toplam {dt.Rows.Count} kayıt listelendi.";
                // Export becomes available only when the last report produced rows; an empty or
                // failed run leaves it in its previous state.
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

        /// <summary>
        /// Asks for a target path, writes the grid to it, then offers to open the file. Errors from
        /// the dialog, the write or the open are reported, logged and reset the cursor.
        /// </summary>
        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards against exporting before any report exists or after an empty one.
                if (dgvRapor.Rows.Count == 0)
                {
                    MessageBox.Show("Dışa aktarılacak veri bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Filter = "Excel Dosyası (*.xlsx)|*.xlsx|Tüm Dosyalar (*.*)|*.*",
                    FileName = $"GunlukSatisKarlilik_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx",
                    Title = "Excel Dosyasını Kaydet"
                };

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // If the write throws, the cursor reset on the next line is skipped, so the
                    // catch block resets it too.
                    ExportToExcel(saveFileDialog.FileName);
                    Cursor.Current = Cursors.Default;

                    DialogResult result = MessageBox.Show("Excel dosyası başarıyla oluşturuldu.\n\nDosyayı açmak ister misiniz?", "Başarılı", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (result == DialogResult.Yes)
                    {
                        // Hands the saved path to `Process.Start` once the user confirms.
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Dışa aktarım sırasında hata oluştu.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnExcelExport_Click()", "HATA : " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the grid as displayed data into a new one-sheet workbook. Row 1 holds the headers
        /// from `HeaderText`, and data starts at row 2 with a +1 offset because Excel cells are
        /// 1-based. Columns follow the collection's index order, not `DisplayIndex`.
        /// </summary>
        private void ExportToExcel(string filePath)
        {
            using (XLWorkbook workbook = new XLWorkbook())
            {
                IXLWorksheet worksheet = workbook.Worksheets.Add("Günlük Satış Karlılık");

                // Kolon Başlıkları
                for (int col = 0; col < dgvRapor.Columns.Count; col++)
                {
                    // Header cells take the grid's caption text rather than the SQL column names.
                    worksheet.Cell(1, col + 1).Value = dgvRapor.Columns[col].HeaderText;
                    worksheet.Cell(1, col + 1).Style.Font.Bold = true;
                    worksheet.Cell(1, col + 1).Style.Fill.BackgroundColor = XLColor.LightGray;
                }

                // Satırları Yaz
                for (int row = 0; row < dgvRapor.Rows.Count; row++)
                {
                    for (int col = 0; col < dgvRapor.Columns.Count; col++)
                    {
                        object val = dgvRapor.Rows[row].Cells[col].Value;
                        // A null value leaves the cell empty. Otherwise the value's runtime type
                        // chooses how it is written.
                        if (val != null)
                        {
                            // Decimal and floating values are stored as double with a two-decimal
                            // thousands format, matching the grid's "N2".
                            if (val is decimal || val is double || val is float)
                            {
                                worksheet.Cell(row + 2, col + 1).Value = Convert.ToDouble(val);
                                worksheet.Cell(row + 2, col + 1).Style.NumberFormat.Format = "#,##0.00";
                            }
                            else if (val is int || val is long)
                            {
                                // Integral values such as `depo_no` are written as plain numbers
                                // with no format.
                                worksheet.Cell(row + 2, col + 1).Value = Convert.ToDouble(val);
                            }
                            else if (val is DateTime)
                            {
                                // Dates keep their type so Excel can sort them, and they are shown
                                // as day.month.year like the grid.
                                worksheet.Cell(row + 2, col + 1).Value = (DateTime)val;
                                worksheet.Cell(row + 2, col + 1).Style.DateFormat.Format = "dd.MM.yyyy";
                            }
                            else
                            {
                                // Anything else, such as warehouse names, is written as text.
                                worksheet.Cell(row + 2, col + 1).Value = val.ToString();
                            }
                        }
                    }
                }

                // Column widths are fitted after every cell is filled so the longest value counts.
                worksheet.Columns().AdjustToContents();
                workbook.SaveAs(filePath);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the designer's components container before base disposal; child controls are
        /// disposed by the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Components

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelFiltre;
        private System.Windows.Forms.Label lblTarihAraligi;
        private System.Windows.Forms.DateTimePicker dtpBaslangicTarihi;
        private System.Windows.Forms.DateTimePicker dtpBitisTarihi;
        private System.Windows.Forms.Label lblTarihAra;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.Button btnExcelExport;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.CheckBox chbVergiDahil;
        private System.Windows.Forms.CheckBox chbDepoBazindaGrupla;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label lblDepo;
        private System.Windows.Forms.DataGridView dgvRapor;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblKayitSayisi;

        /// <summary>
        /// Creates every control, lays out the filter panel, grid and status bar, and attaches the
        /// event handlers. It also sets `cmbDepo` and `btnExcelExport` to start disabled, which the
        /// logic above assumes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGunlukSatisKarlilikRaporu1));
            this.panelFiltre = new System.Windows.Forms.Panel();
            this.chbDepoBazindaGrupla = new System.Windows.Forms.CheckBox();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.chbVergiDahil = new System.Windows.Forms.CheckBox();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.lblTarihAra = new System.Windows.Forms.Label();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblTarihAraligi = new System.Windows.Forms.Label();
            this.dgvRapor = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblKayitSayisi = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelFiltre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            this.panelFiltre.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelFiltre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFiltre.Controls.Add(this.chbDepoBazindaGrupla);
            this.panelFiltre.Controls.Add(this.cmbDepo);
            this.panelFiltre.Controls.Add(this.lblDepo);
            this.panelFiltre.Controls.Add(this.chbVergiDahil);
            this.panelFiltre.Controls.Add(this.btnKapat);
            this.panelFiltre.Controls.Add(this.btnExcelExport);
            this.panelFiltre.Controls.Add(this.btnRaporla);
            this.panelFiltre.Controls.Add(this.lblTarihAra);
            this.panelFiltre.Controls.Add(this.dtpBitisTarihi);
            this.panelFiltre.Controls.Add(this.dtpBaslangicTarihi);
            this.panelFiltre.Controls.Add(this.lblTarihAraligi);
            this.panelFiltre.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltre.Location = new System.Drawing.Point(0, 0);
            this.panelFiltre.Name = "panelFiltre";
            this.panelFiltre.Size = new System.Drawing.Size(1184, 90);
            this.panelFiltre.TabIndex = 0;
            this.chbDepoBazindaGrupla.AutoSize = true;
            this.chbDepoBazindaGrupla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chbDepoBazindaGrupla.Location = new System.Drawing.Point(15, 51);
            this.chbDepoBazindaGrupla.Name = "chbDepoBazindaGrupla";
            this.chbDepoBazindaGrupla.Size = new System.Drawing.Size(163, 18);
            this.chbDepoBazindaGrupla.TabIndex = 10;
            this.chbDepoBazindaGrupla.Text = "Depo Bazında Grupla";
            this.chbDepoBazindaGrupla.UseVisualStyleBackColor = true;
            this.chbDepoBazindaGrupla.CheckedChanged += new System.EventHandler(this.chbDepoBazindaGrupla_CheckedChanged);
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.Enabled = false;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(300, 48);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(200, 22);
            this.cmbDepo.TabIndex = 9;
            this.lblDepo.AutoSize = true;
            this.lblDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDepo.Location = new System.Drawing.Point(190, 52);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(104, 14);
            this.lblDepo.TabIndex = 8;
            this.lblDepo.Text = "Mağaza/Depo:";
            this.chbVergiDahil.AutoSize = true;
            this.chbVergiDahil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chbVergiDahil.Location = new System.Drawing.Point(520, 51);
            this.chbVergiDahil.Name = "chbVergiDahil";
            this.chbVergiDahil.Size = new System.Drawing.Size(99, 18);
            this.chbVergiDahil.TabIndex = 7;
            this.chbVergiDahil.Text = "KDV Dahil";
            this.chbVergiDahil.UseVisualStyleBackColor = true;
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.BackColor = System.Drawing.Color.Crimson;
            this.btnKapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKapat.ForeColor = System.Drawing.Color.White;
            this.btnKapat.Location = new System.Drawing.Point(1062, 45);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(110, 30);
            this.btnKapat.TabIndex = 6;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.btnExcelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelExport.BackColor = System.Drawing.Color.ForestGreen;
            this.btnExcelExport.Enabled = false;
            this.btnExcelExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnExcelExport.ForeColor = System.Drawing.Color.White;
            this.btnExcelExport.Location = new System.Drawing.Point(909, 45);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(147, 30);
            this.btnExcelExport.TabIndex = 5;
            this.btnExcelExport.Text = "Excel'e Aktar";
            this.btnExcelExport.UseVisualStyleBackColor = false;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            this.btnRaporla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnRaporla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRaporla.ForeColor = System.Drawing.Color.White;
            this.btnRaporla.Location = new System.Drawing.Point(776, 45);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(110, 30);
            this.btnRaporla.TabIndex = 4;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            this.lblTarihAra.AutoSize = true;
            this.lblTarihAra.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTarihAra.Location = new System.Drawing.Point(274, 23);
            this.lblTarihAra.Name = "lblTarihAra";
            this.lblTarihAra.Size = new System.Drawing.Size(12, 14);
            this.lblTarihAra.TabIndex = 3;
            this.lblTarihAra.Text = "-";
            this.dtpBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(293, 19);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(150, 22);
            this.dtpBitisTarihi.TabIndex = 2;
            this.dtpBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(116, 19);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(150, 22);
            this.dtpBaslangicTarihi.TabIndex = 1;
            this.lblTarihAraligi.AutoSize = true;
            this.lblTarihAraligi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTarihAraligi.Location = new System.Drawing.Point(15, 23);
            this.lblTarihAraligi.Name = "lblTarihAraligi";
            this.lblTarihAraligi.Size = new System.Drawing.Size(95, 14);
            this.lblTarihAraligi.TabIndex = 0;
            this.lblTarihAraligi.Text = "Tarih Aralığı:";
            this.dgvRapor.AllowUserToAddRows = false;
            this.dgvRapor.AllowUserToDeleteRows = false;
            this.dgvRapor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRapor.Location = new System.Drawing.Point(0, 90);
            this.dgvRapor.Name = "dgvRapor";
            this.dgvRapor.ReadOnly = true;
            this.dgvRapor.Size = new System.Drawing.Size(1184, 469);
            this.dgvRapor.TabIndex = 1;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.lblKayitSayisi});
            this.statusStrip1.Location = new System.Drawing.Point(0, 559);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1184, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            this.lblKayitSayisi.Name = "lblKayitSayisi";
            this.lblKayitSayisi.Size = new System.Drawing.Size(98, 17);
            this.lblKayitSayisi.Text = "Kayıt listelenmedi.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 581);
            this.Controls.Add(this.dgvRapor);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panelFiltre);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmGunlukSatisKarlilikRaporu1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Günlük Satış Karlılık Raporu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmGunlukSatisKarlilikRaporu1_Load);
            this.panelFiltre.ResumeLayout(false);
            this.panelFiltre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
