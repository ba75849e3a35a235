using System.ComponentModel;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    partial class FrmKasiyerAciklariRaporu
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            pnlSecim = new System.Windows.Forms.Panel();
            nudAltLimit = new System.Windows.Forms.NumericUpDown();
            label1 = new System.Windows.Forms.Label();
            lblAltLimit = new System.Windows.Forms.Label();
            chbKasiyerDetayiGosterilsin = new System.Windows.Forms.CheckBox();
            chbKasaDetayiGosterilsin = new System.Windows.Forms.CheckBox();
            cmbKasiyer = new System.Windows.Forms.ComboBox();
            lblKasiyer = new System.Windows.Forms.Label();
            chbSubeDetayiGosterilsin = new System.Windows.Forms.CheckBox();
            chbTarihDetayiGosterilsin = new System.Windows.Forms.CheckBox();
            lblTarihAra = new System.Windows.Forms.Label();
            dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            cmbSube = new System.Windows.Forms.ComboBox();
            btnRaporla = new System.Windows.Forms.Button();
            btnExcelExport = new System.Windows.Forms.Button();
            btnKapat = new System.Windows.Forms.Button();
            lblSube = new System.Windows.Forms.Label();
            lblYil = new System.Windows.Forms.Label();
            dgvKasiyerAciklari = new System.Windows.Forms.DataGridView();
            clmTarih = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmSubeAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmKasaNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmKasiyer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmAcikToplami = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmFazlaToplami = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmNetToplam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            mnSecenekler = new System.Windows.Forms.ContextMenuStrip(components);
            mnExcelAktar = new System.Windows.Forms.ToolStripMenuItem();
            mnYazdir = new System.Windows.Forms.ToolStripMenuItem();
            ttAltLimit = new System.Windows.Forms.ToolTip(components);
            pnlSecim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudAltLimit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvKasiyerAciklari).BeginInit();
            mnSecenekler.SuspendLayout();
            SuspendLayout();
            // 
            // pnlSecim
            // 
            pnlSecim.Controls.Add(nudAltLimit);
            pnlSecim.Controls.Add(label1);
            pnlSecim.Controls.Add(lblAltLimit);
            pnlSecim.Controls.Add(chbKasiyerDetayiGosterilsin);
            pnlSecim.Controls.Add(chbKasaDetayiGosterilsin);
            pnlSecim.Controls.Add(cmbKasiyer);
            pnlSecim.Controls.Add(lblKasiyer);
            pnlSecim.Controls.Add(chbSubeDetayiGosterilsin);
            pnlSecim.Controls.Add(chbTarihDetayiGosterilsin);
            pnlSecim.Controls.Add(lblTarihAra);
            pnlSecim.Controls.Add(dtpBitisTarihi);
            pnlSecim.Controls.Add(dtpBaslangicTarihi);
            pnlSecim.Controls.Add(cmbSube);
            pnlSecim.Controls.Add(btnRaporla);
            pnlSecim.Controls.Add(btnExcelExport);
            pnlSecim.Controls.Add(btnKapat);
            pnlSecim.Controls.Add(lblSube);
            pnlSecim.Controls.Add(lblYil);
            pnlSecim.Dock = System.Windows.Forms.DockStyle.Top;
            pnlSecim.Location = new System.Drawing.Point(0, 0);
            pnlSecim.Name = "pnlSecim";
            pnlSecim.Size = new System.Drawing.Size(1217, 75);
            pnlSecim.TabIndex = 0;
            // 
            // nudAltLimit
            // 
            nudAltLimit.DecimalPlaces = 2;
            nudAltLimit.Increment = new decimal(new int[]
            {
                5,
                0,
                0,
                65536
            });
            nudAltLimit.Location = new System.Drawing.Point(97, 45);
            nudAltLimit.Maximum = new decimal(new int[]
            {
                1000000,
                0,
                0,
                0
            });
            nudAltLimit.Name = "nudAltLimit";
            nudAltLimit.Size = new System.Drawing.Size(100, 22);
            nudAltLimit.TabIndex = 16;
            nudAltLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttAltLimit.SetToolTip(nudAltLimit, "Alt limit kasiyer bazında açık ve fazlalar için günlük olarak uygulanmaktadır.");
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label1.Location = new System.Drawing.Point(203, 47);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(21, 14);
            label1.TabIndex = 10;
            label1.Text = "TL";
            // 
            // lblAltLimit
            // 
            lblAltLimit.AutoSize = true;
            lblAltLimit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblAltLimit.Location = new System.Drawing.Point(12, 47);
            lblAltLimit.Name = "lblAltLimit";
            lblAltLimit.Size = new System.Drawing.Size(59, 14);
            lblAltLimit.TabIndex = 8;
            lblAltLimit.Text = "Alt Limit";
            // 
            // chbKasiyerDetayiGosterilsin
            // 
            chbKasiyerDetayiGosterilsin.AutoSize = true;
            chbKasiyerDetayiGosterilsin.Checked = true;
            chbKasiyerDetayiGosterilsin.CheckState = System.Windows.Forms.CheckState.Checked;
            chbKasiyerDetayiGosterilsin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            chbKasiyerDetayiGosterilsin.Location = new System.Drawing.Point(620, 46);
            chbKasiyerDetayiGosterilsin.Name = "chbKasiyerDetayiGosterilsin";
            chbKasiyerDetayiGosterilsin.Size = new System.Drawing.Size(112, 18);
            chbKasiyerDetayiGosterilsin.TabIndex = 14;
            chbKasiyerDetayiGosterilsin.Text = "Kasiyer Detayı";
            chbKasiyerDetayiGosterilsin.UseVisualStyleBackColor = true;
            // 
            // chbKasaDetayiGosterilsin
            // 
            chbKasaDetayiGosterilsin.AutoSize = true;
            chbKasaDetayiGosterilsin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            chbKasaDetayiGosterilsin.Location = new System.Drawing.Point(517, 46);
            chbKasaDetayiGosterilsin.Name = "chbKasaDetayiGosterilsin";
            chbKasaDetayiGosterilsin.Size = new System.Drawing.Size(97, 18);
            chbKasaDetayiGosterilsin.TabIndex = 13;
            chbKasaDetayiGosterilsin.Text = "Kasa Detayı";
            chbKasaDetayiGosterilsin.UseVisualStyleBackColor = true;
            // 
            // cmbKasiyer
            // 
            cmbKasiyer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbKasiyer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbKasiyer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbKasiyer.FormattingEnabled = true;
            cmbKasiyer.Location = new System.Drawing.Point(663, 12);
            cmbKasiyer.Name = "cmbKasiyer";
            cmbKasiyer.Size = new System.Drawing.Size(200, 22);
            cmbKasiyer.TabIndex = 7;
            cmbKasiyer.Tag = "Depo";
            // 
            // lblKasiyer
            // 
            lblKasiyer.AutoSize = true;
            lblKasiyer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblKasiyer.Location = new System.Drawing.Point(607, 15);
            lblKasiyer.Name = "lblKasiyer";
            lblKasiyer.Size = new System.Drawing.Size(50, 14);
            lblKasiyer.TabIndex = 6;
            lblKasiyer.Text = "Kasiyer";
            // 
            // chbSubeDetayiGosterilsin
            // 
            chbSubeDetayiGosterilsin.AutoSize = true;
            chbSubeDetayiGosterilsin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            chbSubeDetayiGosterilsin.Location = new System.Drawing.Point(411, 46);
            chbSubeDetayiGosterilsin.Name = "chbSubeDetayiGosterilsin";
            chbSubeDetayiGosterilsin.Size = new System.Drawing.Size(100, 18);
            chbSubeDetayiGosterilsin.TabIndex = 12;
            chbSubeDetayiGosterilsin.Text = "Şube Detayı";
            chbSubeDetayiGosterilsin.UseVisualStyleBackColor = true;
            // 
            // chbTarihDetayiGosterilsin
            // 
            chbTarihDetayiGosterilsin.AutoSize = true;
            chbTarihDetayiGosterilsin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            chbTarihDetayiGosterilsin.Location = new System.Drawing.Point(306, 46);
            chbTarihDetayiGosterilsin.Name = "chbTarihDetayiGosterilsin";
            chbTarihDetayiGosterilsin.Size = new System.Drawing.Size(99, 18);
            chbTarihDetayiGosterilsin.TabIndex = 11;
            chbTarihDetayiGosterilsin.Text = "Tarih Detayı";
            chbTarihDetayiGosterilsin.UseVisualStyleBackColor = true;
            // 
            // lblTarihAra
            // 
            lblTarihAra.AutoSize = true;
            lblTarihAra.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblTarihAra.Location = new System.Drawing.Point(218, 18);
            lblTarihAra.Name = "lblTarihAra";
            lblTarihAra.Size = new System.Drawing.Size(12, 14);
            lblTarihAra.TabIndex = 2;
            lblTarihAra.Text = "-";
            // 
            // dtpBitisTarihi
            // 
            dtpBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpBitisTarihi.Location = new System.Drawing.Point(236, 12);
            dtpBitisTarihi.Name = "dtpBitisTarihi";
            dtpBitisTarihi.Size = new System.Drawing.Size(115, 22);
            dtpBitisTarihi.TabIndex = 3;
            // 
            // dtpBaslangicTarihi
            // 
            dtpBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpBaslangicTarihi.Location = new System.Drawing.Point(97, 12);
            dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            dtpBaslangicTarihi.Size = new System.Drawing.Size(115, 22);
            dtpBaslangicTarihi.TabIndex = 1;
            // 
            // cmbSube
            // 
            cmbSube.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbSube.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbSube.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSube.FormattingEnabled = true;
            cmbSube.Location = new System.Drawing.Point(401, 12);
            cmbSube.Name = "cmbSube";
            cmbSube.Size = new System.Drawing.Size(200, 22);
            cmbSube.TabIndex = 5;
            cmbSube.Tag = "Depo";
            cmbSube.SelectedIndexChanged += cmbSube_SelectedIndexChanged;
            // 
            // btnRaporla
            // 
            btnRaporla.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            btnRaporla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnRaporla.ForeColor = System.Drawing.Color.White;
            btnRaporla.Location = new System.Drawing.Point(830, 40);
            btnRaporla.Name = "btnRaporla";
            btnRaporla.Size = new System.Drawing.Size(125, 29);
            btnRaporla.TabIndex = 15;
            btnRaporla.Text = "Raporla";
            btnRaporla.UseVisualStyleBackColor = false;
            btnRaporla.Click += btnRaporla_Click;
            // 
            // btnExcelExport
            // 
            btnExcelExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExcelExport.BackColor = System.Drawing.Color.ForestGreen;
            btnExcelExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExcelExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnExcelExport.ForeColor = System.Drawing.Color.White;
            btnExcelExport.Location = new System.Drawing.Point(961, 40);
            btnExcelExport.Name = "btnExcelExport";
            btnExcelExport.Size = new System.Drawing.Size(125, 29);
            btnExcelExport.TabIndex = 16;
            btnExcelExport.Text = "Excel'e Aktar";
            btnExcelExport.UseVisualStyleBackColor = false;
            btnExcelExport.Click += btnExcelExport_Click;
            // 
            // btnKapat
            // 
            btnKapat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnKapat.BackColor = System.Drawing.Color.Crimson;
            btnKapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnKapat.ForeColor = System.Drawing.Color.White;
            btnKapat.Location = new System.Drawing.Point(1092, 40);
            btnKapat.Name = "btnKapat";
            btnKapat.Size = new System.Drawing.Size(125, 29);
            btnKapat.TabIndex = 17;
            btnKapat.Text = "Kapat";
            btnKapat.UseVisualStyleBackColor = false;
            btnKapat.Click += btnKapat_Click;
            // 
            // lblSube
            // 
            lblSube.AutoSize = true;
            lblSube.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblSube.Location = new System.Drawing.Point(357, 15);
            lblSube.Name = "lblSube";
            lblSube.Size = new System.Drawing.Size(38, 14);
            lblSube.TabIndex = 4;
            lblSube.Text = "Şube";
            // 
            // lblYil
            // 
            lblYil.AutoSize = true;
            lblYil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblYil.Location = new System.Drawing.Point(12, 15);
            lblYil.Name = "lblYil";
            lblYil.Size = new System.Drawing.Size(79, 14);
            lblYil.TabIndex = 0;
            lblYil.Text = "Tarih Aralığı";
            // 
            // dgvKasiyerAciklari
            // 
            dgvKasiyerAciklari.AllowUserToAddRows = false;
            dgvKasiyerAciklari.AllowUserToDeleteRows = false;
            dgvKasiyerAciklari.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvKasiyerAciklari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvKasiyerAciklari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { clmTarih, clmSubeAdi, clmKasaNo, clmKasiyer, clmAcikToplami, clmFazlaToplami, clmNetToplam });
            dgvKasiyerAciklari.ContextMenuStrip = mnSecenekler;
            dgvKasiyerAciklari.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvKasiyerAciklari.Location = new System.Drawing.Point(0, 75);
            dgvKasiyerAciklari.Name = "dgvKasiyerAciklari";
            dgvKasiyerAciklari.ReadOnly = true;
            dgvKasiyerAciklari.Size = new System.Drawing.Size(1217, 362);
            dgvKasiyerAciklari.TabIndex = 1;
            // 
            // clmTarih
            // 
            clmTarih.DataPropertyName = "Tarih";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            clmTarih.DefaultCellStyle = dataGridViewCellStyle1;
            clmTarih.HeaderText = "Tarih";
            clmTarih.Name = "clmTarih";
            clmTarih.ReadOnly = true;
            // 
            // clmSubeAdi
            // 
            clmSubeAdi.DataPropertyName = "SubeAdi";
            clmSubeAdi.HeaderText = "Şube";
            clmSubeAdi.Name = "clmSubeAdi";
            clmSubeAdi.ReadOnly = true;
            // 
            // clmKasaNo
            // 
            clmKasaNo.DataPropertyName = "KasaNo";
            clmKasaNo.HeaderText = "Kasa No";
            clmKasaNo.Name = "clmKasaNo";
            clmKasaNo.ReadOnly = true;
            // 
            // clmKasiyer
            // 
            clmKasiyer.DataPropertyName = "Kasiyer";
            clmKasiyer.HeaderText = "Kasiyer";
            clmKasiyer.Name = "clmKasiyer";
            clmKasiyer.ReadOnly = true;
            // 
            // clmAcikToplami
            // 
            clmAcikToplami.DataPropertyName = "AcikToplami";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = "0";
            clmAcikToplami.DefaultCellStyle = dataGridViewCellStyle2;
            clmAcikToplami.HeaderText = "Açık Toplamı";
            clmAcikToplami.Name = "clmAcikToplami";
            clmAcikToplami.ReadOnly = true;
            // 
            // clmFazlaToplami
            // 
            clmFazlaToplami.DataPropertyName = "FazlaToplami";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = "0";
            clmFazlaToplami.DefaultCellStyle = dataGridViewCellStyle3;
            clmFazlaToplami.HeaderText = "Fazla Toplamı";
            clmFazlaToplami.Name = "clmFazlaToplami";
            clmFazlaToplami.ReadOnly = true;
            // 
            // clmNetToplam
            // 
            clmNetToplam.DataPropertyName = "NetToplam";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = "0";
            clmNetToplam.DefaultCellStyle = dataGridViewCellStyle4;
            clmNetToplam.HeaderText = "Net Toplam";
            clmNetToplam.Name = "clmNetToplam";
            clmNetToplam.ReadOnly = true;
            // 
            // mnSecenekler
            // 
            mnSecenekler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnExcelAktar, mnYazdir });
            mnSecenekler.Name = "mnSecenekler";
            mnSecenekler.Size = new System.Drawing.Size(141, 48);
            // 
            // mnExcelAktar
            // 
            mnExcelAktar.Name = "mnExcelAktar";
            mnExcelAktar.Size = new System.Drawing.Size(140, 22);
            mnExcelAktar.Text = "Excel'e Aktar";
            mnExcelAktar.Click += mnExcelAktar_Click;
            // 
            // mnYazdir
            // 
            mnYazdir.Name = "mnYazdir";
            mnYazdir.Size = new System.Drawing.Size(140, 22);
            mnYazdir.Text = "Yazdır";
            mnYazdir.Click += mnYazdir_Click;
            // 
            // ttAltLimit
            // 
            ttAltLimit.IsBalloon = true;
            ttAltLimit.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            ttAltLimit.ToolTipTitle = "Bilgi";
            // 
            // FrmKasiyerAciklariRaporu
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1217, 437);
            Controls.Add(dgvKasiyerAciklari);
            Controls.Add(pnlSecim);
            Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            Name = "FrmKasiyerAciklariRaporu";
            ShowIcon = false;
            Text = "Kasiyer Açıkları Raporu";
            pnlSecim.ResumeLayout(false);
            pnlSecim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudAltLimit).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvKasiyerAciklari).EndInit();
            mnSecenekler.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private Panel pnlSecim;
        private Label lblYil;
        private ComboBox cmbSube;
        private Button btnRaporla;
        private Button btnExcelExport;
        private Button btnKapat;
        private Label lblSube;
        private DataGridView dgvKasiyerAciklari;
        private ContextMenuStrip mnSecenekler;
        private ToolStripMenuItem mnExcelAktar;
        private Label lblTarihAra;
        private DateTimePicker dtpBitisTarihi;
        private DateTimePicker dtpBaslangicTarihi;
        private CheckBox chbSubeDetayiGosterilsin;
        private CheckBox chbTarihDetayiGosterilsin;
        private CheckBox chbKasiyerDetayiGosterilsin;
        private CheckBox chbKasaDetayiGosterilsin;
        private ComboBox cmbKasiyer;
        private Label lblKasiyer;
        private Label label1;
        private Label lblAltLimit;
        private NumericUpDown nudAltLimit;
        private ToolTip ttAltLimit;
        private DataGridViewTextBoxColumn clmTarih;
        private DataGridViewTextBoxColumn clmSubeAdi;
        private DataGridViewTextBoxColumn clmKasaNo;
        private DataGridViewTextBoxColumn clmKasiyer;
        private DataGridViewTextBoxColumn clmAcikToplami;
        private DataGridViewTextBoxColumn clmFazlaToplami;
        private DataGridViewTextBoxColumn clmNetToplam;
        private ToolStripMenuItem mnYazdir;
    }
}
