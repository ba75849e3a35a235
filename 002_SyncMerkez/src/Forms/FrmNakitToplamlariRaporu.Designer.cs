namespace SyncMerkez.Forms
{
    partial class FrmNakitToplamlariRaporu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSecim = new System.Windows.Forms.Panel();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.lblTarihAra = new System.Windows.Forms.Label();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.cmbSube = new System.Windows.Forms.ComboBox();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.lblSube = new System.Windows.Forms.Label();
            this.lblYil = new System.Windows.Forms.Label();
            this.dgvNakitToplamlari = new System.Windows.Forms.DataGridView();
            this.clmTarih = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSubeAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLiraGirisToplami = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasadanTopluAlinan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNakitOdemeGirisleri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNakitToplami = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mnSecenekler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnExcelAktar = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSecim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNakitToplamlari)).BeginInit();
            this.mnSecenekler.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSecim
            // 
            this.pnlSecim.Controls.Add(this.btnKapat);
            this.pnlSecim.Controls.Add(this.btnExcelExport);
            this.pnlSecim.Controls.Add(this.lblTarihAra);
            this.pnlSecim.Controls.Add(this.dtpBitisTarihi);
            this.pnlSecim.Controls.Add(this.dtpBaslangicTarihi);
            this.pnlSecim.Controls.Add(this.cmbSube);
            this.pnlSecim.Controls.Add(this.btnRaporla);
            this.pnlSecim.Controls.Add(this.lblSube);
            this.pnlSecim.Controls.Add(this.lblYil);
            this.pnlSecim.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecim.Location = new System.Drawing.Point(0, 0);
            this.pnlSecim.Name = "pnlSecim";
            this.pnlSecim.Size = new System.Drawing.Size(1104, 40);
            this.pnlSecim.TabIndex = 0;
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.BackColor = System.Drawing.Color.Crimson;
            this.btnKapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.ForeColor = System.Drawing.Color.White;
            this.btnKapat.Location = new System.Drawing.Point(969, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(125, 29);
            this.btnKapat.TabIndex = 8;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelExport.BackColor = System.Drawing.Color.ForestGreen;
            this.btnExcelExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnExcelExport.ForeColor = System.Drawing.Color.White;
            this.btnExcelExport.Location = new System.Drawing.Point(838, 8);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(125, 29);
            this.btnExcelExport.TabIndex = 7;
            this.btnExcelExport.Text = "Excel\'e Aktar";
            this.btnExcelExport.UseVisualStyleBackColor = false;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // lblTarihAra
            // 
            this.lblTarihAra.AutoSize = true;
            this.lblTarihAra.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAra.Location = new System.Drawing.Point(218, 18);
            this.lblTarihAra.Name = "lblTarihAra";
            this.lblTarihAra.Size = new System.Drawing.Size(12, 14);
            this.lblTarihAra.TabIndex = 18;
            this.lblTarihAra.Text = "-";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(236, 12);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(115, 22);
            this.dtpBitisTarihi.TabIndex = 19;
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(97, 12);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(115, 22);
            this.dtpBaslangicTarihi.TabIndex = 17;
            // 
            // cmbSube
            // 
            this.cmbSube.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSube.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSube.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSube.FormattingEnabled = true;
            this.cmbSube.Location = new System.Drawing.Point(401, 12);
            this.cmbSube.Name = "cmbSube";
            this.cmbSube.Size = new System.Drawing.Size(199, 22);
            this.cmbSube.TabIndex = 5;
            this.cmbSube.Tag = "Depo";
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnRaporla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.ForeColor = System.Drawing.Color.White;
            this.btnRaporla.Location = new System.Drawing.Point(707, 8);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(125, 29);
            this.btnRaporla.TabIndex = 6;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // lblSube
            // 
            this.lblSube.AutoSize = true;
            this.lblSube.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSube.Location = new System.Drawing.Point(357, 15);
            this.lblSube.Name = "lblSube";
            this.lblSube.Size = new System.Drawing.Size(38, 14);
            this.lblSube.TabIndex = 4;
            this.lblSube.Text = "Şube";
            // 
            // lblYil
            // 
            this.lblYil.AutoSize = true;
            this.lblYil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblYil.Location = new System.Drawing.Point(12, 15);
            this.lblYil.Name = "lblYil";
            this.lblYil.Size = new System.Drawing.Size(79, 14);
            this.lblYil.TabIndex = 0;
            this.lblYil.Text = "Tarih Aralığı";
            // 
            // dgvNakitToplamlari
            // 
            this.dgvNakitToplamlari.AllowUserToAddRows = false;
            this.dgvNakitToplamlari.AllowUserToDeleteRows = false;
            this.dgvNakitToplamlari.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNakitToplamlari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNakitToplamlari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmTarih,
            this.clmSubeAdi,
            this.clmLiraGirisToplami,
            this.clmKasadanTopluAlinan,
            this.clmNakitOdemeGirisleri,
            this.clmNakitToplami});
            this.dgvNakitToplamlari.ContextMenuStrip = this.mnSecenekler;
            this.dgvNakitToplamlari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNakitToplamlari.Location = new System.Drawing.Point(0, 40);
            this.dgvNakitToplamlari.Name = "dgvNakitToplamlari";
            this.dgvNakitToplamlari.ReadOnly = true;
            this.dgvNakitToplamlari.Size = new System.Drawing.Size(1104, 397);
            this.dgvNakitToplamlari.TabIndex = 1;
            // 
            // clmTarih
            // 
            this.clmTarih.DataPropertyName = "Tarih";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.clmTarih.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmTarih.HeaderText = "Tarih";
            this.clmTarih.Name = "clmTarih";
            this.clmTarih.ReadOnly = true;
            // 
            // clmSubeAdi
            // 
            this.clmSubeAdi.DataPropertyName = "SubeAdi";
            this.clmSubeAdi.HeaderText = "Şube";
            this.clmSubeAdi.Name = "clmSubeAdi";
            this.clmSubeAdi.ReadOnly = true;
            // 
            // clmLiraGirisToplami
            // 
            this.clmLiraGirisToplami.DataPropertyName = "LiraGirisToplami";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = "0";
            this.clmLiraGirisToplami.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmLiraGirisToplami.HeaderText = "Lira Girişi";
            this.clmLiraGirisToplami.Name = "clmLiraGirisToplami";
            this.clmLiraGirisToplami.ReadOnly = true;
            // 
            // clmKasadanTopluAlinan
            // 
            this.clmKasadanTopluAlinan.DataPropertyName = "KasadanTopluAlinan";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = "0";
            this.clmKasadanTopluAlinan.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmKasadanTopluAlinan.HeaderText = "Kasadan Toplu Alınan";
            this.clmKasadanTopluAlinan.Name = "clmKasadanTopluAlinan";
            this.clmKasadanTopluAlinan.ReadOnly = true;
            // 
            // clmNakitOdemeGirisleri
            // 
            this.clmNakitOdemeGirisleri.DataPropertyName = "NakitOdemeGirisleri";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = "0";
            this.clmNakitOdemeGirisleri.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmNakitOdemeGirisleri.HeaderText = "Nakit Ödeme Girişleri";
            this.clmNakitOdemeGirisleri.Name = "clmNakitOdemeGirisleri";
            this.clmNakitOdemeGirisleri.ReadOnly = true;
            // 
            // clmNakitToplami
            // 
            this.clmNakitToplami.DataPropertyName = "NakitToplami";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = "0";
            this.clmNakitToplami.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmNakitToplami.HeaderText = "Nakit Toplamı";
            this.clmNakitToplami.Name = "clmNakitToplami";
            this.clmNakitToplami.ReadOnly = true;
            // 
            // mnSecenekler
            // 
            this.mnSecenekler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExcelAktar});
            this.mnSecenekler.Name = "mnSecenekler";
            this.mnSecenekler.Size = new System.Drawing.Size(141, 26);
            // 
            // mnExcelAktar
            // 
            this.mnExcelAktar.Name = "mnExcelAktar";
            this.mnExcelAktar.Size = new System.Drawing.Size(140, 22);
            this.mnExcelAktar.Text = "Excel\'e Aktar";
            this.mnExcelAktar.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // FrmNakitToplamlariRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 437);
            this.Controls.Add(this.dgvNakitToplamlari);
            this.Controls.Add(this.pnlSecim);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmNakitToplamlariRaporu";
            this.ShowIcon = false;
            this.Text = "Nakit Toplamları Raporu";
            this.pnlSecim.ResumeLayout(false);
            this.pnlSecim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNakitToplamlari)).EndInit();
            this.mnSecenekler.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlSecim;
        private System.Windows.Forms.Label lblYil;
        private System.Windows.Forms.ComboBox cmbSube;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.Button btnExcelExport;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Label lblSube;
        private System.Windows.Forms.DataGridView dgvNakitToplamlari;
        private System.Windows.Forms.ContextMenuStrip mnSecenekler;
        private System.Windows.Forms.ToolStripMenuItem mnExcelAktar;
        private System.Windows.Forms.Label lblTarihAra;
        private System.Windows.Forms.DateTimePicker dtpBitisTarihi;
        private System.Windows.Forms.DateTimePicker dtpBaslangicTarihi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTarih;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSubeAdi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLiraGirisToplami;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasadanTopluAlinan;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNakitOdemeGirisleri;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNakitToplami;
    }
}
