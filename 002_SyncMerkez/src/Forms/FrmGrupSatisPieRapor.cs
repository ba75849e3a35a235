/*
 * Sums stock movement amounts per stock main group over a chosen date range, optionally for one
 * depot, and shows them as a pie chart with a total above it. The constructor builds the controls,
 * fills the depot combo with an extra "all" entry, replaces the designer chart area and legend,
 * and sets a default date range. The report button checks the dates, builds a parameterised query,
 * runs it through SqlHelper.UzakMikroConn and passes the result table to DoldurChart, which binds
 * the pie and recomputes the total. Errors are shown in a message box and written to the log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public class FrmGrupSatisPieRapor : Form
    {
        private Panel pnlFiltre;
        private Label lblToplamTutar;
        private Label lblTarihCizgi;
        private DateTimePicker dtpBitisTarihi;
        private DateTimePicker dtpBaslangicTarihi;
        private Label lblTarihAraligi;
        private ComboBox cmbDepo;
        private Label lblDepo;
        private Button btnKapat;
        private Button btnRaporla;
        private Chart chartGrup;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent must run first because the other three steps use
        /// the controls it creates.
        /// </summary>
        public FrmGrupSatisPieRapor()
        {
            InitializeComponent();
            DepolariYukle();
            HazirlaChart();
            VarsayilanTarihleriAyarla();
        }

        /// <summary>
        /// Loads the depots into the combo and puts an extra row with DepoNo -1 first.
        /// BtnRaporla_Click reads -1 as "no depot filter." Selecting -1 makes "Tüm Depolar" the
        /// default.
        /// </summary>
        private void DepolariYukle()
        {
            try
            {
                DataTable dtDepolar = SqlHelper.DepolariAl();

                DataRow drTumu = dtDepolar.NewRow();
                drTumu["DepoNo"] = -1;
                drTumu["Aciklama"] = "Tüm Depolar";
                dtDepolar.Rows.InsertAt(drTumu, 0);

                cmbDepo.DataSource = dtDepolar;
                cmbDepo.DisplayMember = "Aciklama";
                cmbDepo.ValueMember = "DepoNo";
                cmbDepo.SelectedValue = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Depo listesi yüklenirken hata oluştu.\nHata: " + ex.Message,
                    "Hata",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                CommonHelper.WriteLog(
                    "FrmGrupSatisPieRapor.DepolariYukle",
                    string.Format("HATA : {0}", ex.Message));
            }
        }

        /// <summary>
        /// Drops the designer's ChartArea1 and Legend1 and adds one flat area and a right-docked
        /// legend. DoldurChart later only swaps the series.
        /// </summary>
        private void HazirlaChart()
        {
            chartGrup.Series.Clear();
            chartGrup.ChartAreas.Clear();

            ChartArea ca = new ChartArea("PieArea");
            ca.Area3DStyle.Enable3D = false;
            chartGrup.ChartAreas.Add(ca);

            Legend lgd = new Legend("AnaGrup");
            lgd.Docking = Docking.Right;
            lgd.Title = "Stok Ana Grubu";
            chartGrup.Legends.Clear();
            chartGrup.Legends.Add(lgd);
        }

        private void VarsayilanTarihleriAyarla()
        {
            // If today is 14 Jan, the range is 7 Jan to 14 Jan. With the end-of-day stretch in
            // BtnRaporla_Click, that covers eight calendar days.
            dtpBaslangicTarihi.Value = DateTime.Today.AddDays(-7);
            dtpBitisTarihi.Value = DateTime.Today;
        }

        private void BtnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the date parts are compared, so the time of day the pickers hold cannot
                // make an equal pair fail.
                if (dtpBaslangicTarihi.Value.Date > dtpBitisTarihi.Value.Date)
                {
                    MessageBox.Show(
                        "Başlangıç tarihi bitiş tarihinden büyük olamaz.",
                        "Uyarı",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                DateTime DT1 = dtpBaslangicTarihi.Value.Date;
                // The end date is pushed to its last datetime tick so that BETWEEN, which includes
                // both ends, counts the whole final day. For example, an end date of 14 Jan gives
                // 14 Jan 23:59:59.997.
                DateTime DT2 = dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3);

                // SelectedValue is the DepoNo of the chosen row, and -1 is the "all" row.
                int depoNo = Convert.ToInt32(cmbDepo.SelectedValue);

                // #DEPO# is a placeholder. It is replaced either with nothing or with a condition
                // that takes the depot as a parameter, so the query text never includes user
                // input.
                string sql =
                    "SELECT SAG.san_isim, SUM(sh.sth_tutar) AS tutar\r\n" +
                    "FROM STOK_HAREKETLERI sh WITH (NOLOCK)\r\n" +
                    "INNER JOIN STOKLAR s WITH (NOLOCK) ON sh.sth_stok_kod = s.sto_kod\r\n" +
                    "INNER JOIN STOK_ANA_GRUPLARI SAG WITH (NOLOCK) ON s.sto_anagrup_kod = SAG.san_kod\r\n" +
                    "WHERE sh.sth_pos_satis = 1\r\n" +
                    "  AND sh.sth_tip = 1\r\n" +
                    "  AND sh.sth_belge_tarih BETWEEN @Baslangic AND @Bitis\r\n" +
                    "  #DEPO#\r\n" +
                    "GROUP BY SAG.san_isim\r\n" +
                    "ORDER BY SUM(sh.sth_tutar) DESC";

                // The count passed to CreateParameters matches the slots filled: 0 and 1 for the
                // dates, and 2 for @DepoNo only when a depot is chosen.
                if (depoNo == -1)
                {
                    sql = sql.Replace("#DEPO#", string.Empty);
                    SqlHelper.UzakMikroConn.CreateParameters(2);
                }
                else
                {
                    // Depo filtresi için stok hareketlerindeki cikis depo alanı kullanılıyor.
                    sql = sql.Replace("#DEPO#", "AND sh.sth_cikis_depo_no = @DepoNo");
                    SqlHelper.UzakMikroConn.CreateParameters(3);
                    SqlHelper.UzakMikroConn.AddParameters(2, "@DepoNo", depoNo);
                }

                SqlHelper.UzakMikroConn.AddParameters(0, "@Baslangic", DT1);
                SqlHelper.UzakMikroConn.AddParameters(1, "@Bitis", DT2);

                DataSet ds = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sql);
                // A missing result table becomes an empty one, so the row check below handles it
                // as "no records."
                DataTable dt = (ds.Tables.Count > 0) ? ds.Tables[0] : new DataTable();

                if (dt.Rows.Count == 0)
                {
                    // Clearing the series stops the previous report's pie from staying on screen
                    // next to the no-records message.
                    chartGrup.Series.Clear();
                    MessageBox.Show(
                        "Seçilen kriterlere ait kayıt bulunamadı.",
                        "Bilgi",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    lblToplamTutar.Text = "Toplam: 0";
                    return;
                }

                DoldurChart(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Rapor oluşturulurken hata oluştu.\nHata: " + ex.Message,
                    "Hata",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                CommonHelper.WriteLog(
                    "FrmGrupSatisPieRapor.BtnRaporla_Click",
                    string.Format("HATA : {0}", ex.Message));
            }
        }

        /// <summary>
        /// Rebuilds the single pie series on each call and binds it to the query's san_isim and
        /// tutar columns. Each slice label shows the group and its share with one decimal, and the
        /// tooltip shows the amount with two decimals. For example, amounts of 300 and 100 give
        /// 75.0% and 25.0%, and a total of 400.00.
        /// </summary>
        private void DoldurChart(DataTable tablo)
        {
            chartGrup.Series.Clear();

            Series s = new Series("Satış Tutarı");
            s.ChartType = SeriesChartType.Pie;
            s.XValueMember = "san_isim";
            s.YValueMembers = "tutar";
            s.IsValueShownAsLabel = true;
            s.LabelForeColor = System.Drawing.Color.Black;
            s.Label = "#VALX\n#PERCENT{P1}";
            s.LegendText = "#VALX";
            s.ToolTip = "#VALX - #VALY{N2}";

            chartGrup.Series.Add(s);
            chartGrup.DataSource = tablo;
            chartGrup.DataBind();

            // Üstte toplam
            double toplam = 0;
            // The total is summed here instead of read from the chart. Its thousands and decimal
            // separators follow the current culture.
            foreach (DataRow r in tablo.AsEnumerable())
                toplam += Convert.ToDouble(r["tutar"]);

            lblToplamTutar.Text = string.Format("Toplam: {0:#,##0.00}", toplam);
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer component container, if there is one, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls: a 72-pixel filter panel docked at the top, with the
        /// chart filling the rest. This is also where the two buttons are attached to their click
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.pnlFiltre = new System.Windows.Forms.Panel();
            this.lblToplamTutar = new System.Windows.Forms.Label();
            this.lblTarihCizgi = new System.Windows.Forms.Label();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblTarihAraligi = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.chartGrup = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlFiltre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartGrup)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFiltre
            // 
            this.pnlFiltre.Controls.Add(this.lblToplamTutar);
            this.pnlFiltre.Controls.Add(this.lblTarihCizgi);
            this.pnlFiltre.Controls.Add(this.dtpBitisTarihi);
            this.pnlFiltre.Controls.Add(this.dtpBaslangicTarihi);
            this.pnlFiltre.Controls.Add(this.lblTarihAraligi);
            this.pnlFiltre.Controls.Add(this.cmbDepo);
            this.pnlFiltre.Controls.Add(this.lblDepo);
            this.pnlFiltre.Controls.Add(this.btnKapat);
            this.pnlFiltre.Controls.Add(this.btnRaporla);
            this.pnlFiltre.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltre.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltre.Name = "pnlFiltre";
            this.pnlFiltre.Size = new System.Drawing.Size(984, 72);
            this.pnlFiltre.TabIndex = 0;
            // 
            // lblToplamTutar
            // 
            this.lblToplamTutar.AutoSize = true;
            this.lblToplamTutar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamTutar.Location = new System.Drawing.Point(14, 45);
            this.lblToplamTutar.Name = "lblToplamTutar";
            this.lblToplamTutar.Size = new System.Drawing.Size(83, 14);
            this.lblToplamTutar.TabIndex = 8;
            this.lblToplamTutar.Text = "Toplam: 0";
            // 
            // lblTarihCizgi
            // 
            this.lblTarihCizgi.AutoSize = true;
            this.lblTarihCizgi.Location = new System.Drawing.Point(502, 15);
            this.lblTarihCizgi.Name = "lblTarihCizgi";
            this.lblTarihCizgi.Size = new System.Drawing.Size(10, 13);
            this.lblTarihCizgi.TabIndex = 7;
            this.lblTarihCizgi.Text = "-";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(518, 11);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(120, 20);
            this.dtpBitisTarihi.TabIndex = 6;
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(376, 11);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(120, 20);
            this.dtpBaslangicTarihi.TabIndex = 5;
            // 
            // lblTarihAraligi
            // 
            this.lblTarihAraligi.AutoSize = true;
            this.lblTarihAraligi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAraligi.Location = new System.Drawing.Point(290, 14);
            this.lblTarihAraligi.Name = "lblTarihAraligi";
            this.lblTarihAraligi.Size = new System.Drawing.Size(79, 14);
            this.lblTarihAraligi.TabIndex = 4;
            this.lblTarihAraligi.Text = "Tarih Aralığı";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(69, 11);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(205, 21);
            this.cmbDepo.TabIndex = 3;
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDepo.Location = new System.Drawing.Point(14, 14);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(39, 14);
            this.lblDepo.TabIndex = 2;
            this.lblDepo.Text = "Depo";
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.BackColor = System.Drawing.Color.Crimson;
            this.btnKapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.ForeColor = System.Drawing.Color.White;
            this.btnKapat.Location = new System.Drawing.Point(854, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(120, 32);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnRaporla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.ForeColor = System.Drawing.Color.White;
            this.btnRaporla.Location = new System.Drawing.Point(724, 8);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(120, 32);
            this.btnRaporla.TabIndex = 0;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new System.EventHandler(this.BtnRaporla_Click);
            // 
            // chartGrup
            // 
            chartArea1.Name = "ChartArea1";
            this.chartGrup.ChartAreas.Add(chartArea1);
            this.chartGrup.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chartGrup.Legends.Add(legend1);
            this.chartGrup.Location = new System.Drawing.Point(0, 72);
            this.chartGrup.Name = "chartGrup";
            this.chartGrup.Size = new System.Drawing.Size(984, 489);
            this.chartGrup.TabIndex = 1;
            this.chartGrup.Text = "chart1";
            // 
            // FrmGrupSatisPieRapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.chartGrup);
            this.Controls.Add(this.pnlFiltre);
            this.Name = "FrmGrupSatisPieRapor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grup Satış Pie Raporu";
            this.pnlFiltre.ResumeLayout(false);
            this.pnlFiltre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartGrup)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
