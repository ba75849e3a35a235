namespace SyncMerkez.Forms
{
    partial class FrmIslemLoglari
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIslemLoglari));
            this.dgvIslemLoglari = new System.Windows.Forms.DataGridView();
            this.clmSubeAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKullaniciAdSoyad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVeritabaniKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIslemDetayi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGirisTarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmrSonIslemTarihleriniGetir = new System.Windows.Forms.Timer(this.components);
            this.pnlKriterler = new System.Windows.Forms.Panel();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.lblTarihAraligi = new System.Windows.Forms.Label();
            this.lblTarihAra = new System.Windows.Forms.Label();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIslemLoglari)).BeginInit();
            this.pnlKriterler.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvIslemLoglari
            // 
            this.dgvIslemLoglari.AllowUserToAddRows = false;
            this.dgvIslemLoglari.AllowUserToDeleteRows = false;
            this.dgvIslemLoglari.AllowUserToResizeRows = false;
            this.dgvIslemLoglari.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvIslemLoglari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIslemLoglari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSubeAdi,
            this.clmKullaniciAdSoyad,
            this.clmVeritabaniKodu,
            this.clmIslemDetayi,
            this.clmGirisTarihi});
            this.dgvIslemLoglari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIslemLoglari.Location = new System.Drawing.Point(0, 48);
            this.dgvIslemLoglari.Name = "dgvIslemLoglari";
            this.dgvIslemLoglari.ReadOnly = true;
            this.dgvIslemLoglari.RowHeadersVisible = false;
            this.dgvIslemLoglari.Size = new System.Drawing.Size(980, 259);
            this.dgvIslemLoglari.TabIndex = 1;
            // 
            // clmSubeAdi
            // 
            this.clmSubeAdi.DataPropertyName = "SubeAdi";
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            this.clmSubeAdi.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmSubeAdi.HeaderText = "ŞUBE";
            this.clmSubeAdi.Name = "clmSubeAdi";
            this.clmSubeAdi.ReadOnly = true;
            // 
            // clmKullaniciAdSoyad
            // 
            this.clmKullaniciAdSoyad.DataPropertyName = "KullaniciAdSoyad";
            this.clmKullaniciAdSoyad.HeaderText = "KULLANICI";
            this.clmKullaniciAdSoyad.Name = "clmKullaniciAdSoyad";
            this.clmKullaniciAdSoyad.ReadOnly = true;
            // 
            // clmVeritabaniKodu
            // 
            this.clmVeritabaniKodu.DataPropertyName = "IslemAciklamasi";
            this.clmVeritabaniKodu.HeaderText = "İŞLEM AÇIKLAMASI";
            this.clmVeritabaniKodu.Name = "clmVeritabaniKodu";
            this.clmVeritabaniKodu.ReadOnly = true;
            // 
            // clmIslemDetayi
            // 
            this.clmIslemDetayi.DataPropertyName = "IslemDetayi";
            this.clmIslemDetayi.HeaderText = "İŞLEM DETAYI";
            this.clmIslemDetayi.Name = "clmIslemDetayi";
            this.clmIslemDetayi.ReadOnly = true;
            // 
            // clmGirisTarihi
            // 
            this.clmGirisTarihi.DataPropertyName = "IslemTarihi";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.clmGirisTarihi.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmGirisTarihi.HeaderText = "İŞLEM TARİHİ";
            this.clmGirisTarihi.Name = "clmGirisTarihi";
            this.clmGirisTarihi.ReadOnly = true;
            // 
            // tmrSonIslemTarihleriniGetir
            // 
            this.tmrSonIslemTarihleriniGetir.Interval = 10000;
            // 
            // pnlKriterler
            // 
            this.pnlKriterler.Controls.Add(this.btnRaporla);
            this.pnlKriterler.Controls.Add(this.lblTarihAraligi);
            this.pnlKriterler.Controls.Add(this.lblTarihAra);
            this.pnlKriterler.Controls.Add(this.dtpBaslangicTarihi);
            this.pnlKriterler.Controls.Add(this.dtpBitisTarihi);
            this.pnlKriterler.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKriterler.Location = new System.Drawing.Point(0, 0);
            this.pnlKriterler.Name = "pnlKriterler";
            this.pnlKriterler.Size = new System.Drawing.Size(980, 48);
            this.pnlKriterler.TabIndex = 0;
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnRaporla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.ForeColor = System.Drawing.Color.White;
            this.btnRaporla.Location = new System.Drawing.Point(853, 10);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(105, 29);
            this.btnRaporla.TabIndex = 4;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // lblTarihAraligi
            // 
            this.lblTarihAraligi.AutoSize = true;
            this.lblTarihAraligi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAraligi.Location = new System.Drawing.Point(12, 17);
            this.lblTarihAraligi.Name = "lblTarihAraligi";
            this.lblTarihAraligi.Size = new System.Drawing.Size(79, 14);
            this.lblTarihAraligi.TabIndex = 0;
            this.lblTarihAraligi.Text = "Tarih Aralığı";
            // 
            // lblTarihAra
            // 
            this.lblTarihAra.AutoSize = true;
            this.lblTarihAra.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAra.Location = new System.Drawing.Point(253, 17);
            this.lblTarihAra.Name = "lblTarihAra";
            this.lblTarihAra.Size = new System.Drawing.Size(12, 14);
            this.lblTarihAra.TabIndex = 2;
            this.lblTarihAra.Text = "-";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(97, 13);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(150, 22);
            this.dtpBaslangicTarihi.TabIndex = 1;
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(272, 13);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(150, 22);
            this.dtpBitisTarihi.TabIndex = 3;
            // 
            // FrmIslemLoglari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 307);
            this.Controls.Add(this.dgvIslemLoglari);
            this.Controls.Add(this.pnlKriterler);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmIslemLoglari";
            this.ShowIcon = false;
            this.Text = "İşlem Logları";
            ((System.ComponentModel.ISupportInitialize)(this.dgvIslemLoglari)).EndInit();
            this.pnlKriterler.ResumeLayout(false);
            this.pnlKriterler.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvIslemLoglari;
        private System.Windows.Forms.Timer tmrSonIslemTarihleriniGetir;
        private System.Windows.Forms.Panel pnlKriterler;
        private System.Windows.Forms.Label lblTarihAraligi;
        private System.Windows.Forms.Label lblTarihAra;
        private System.Windows.Forms.DateTimePicker dtpBaslangicTarihi;
        private System.Windows.Forms.DateTimePicker dtpBitisTarihi;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSubeAdi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKullaniciAdSoyad;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVeritabaniKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIslemDetayi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGirisTarihi;
    }
}
