namespace SyncMerkez.Forms
{
    partial class FrmAktarilmayanStokKartlari
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAktarilmayanStokKartlari));
            this.dgvStokKartlari = new System.Windows.Forms.DataGridView();
            this.clmStokKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBarkod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStokIsmi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSatisFiyati1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSonGuncellemeTarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmrSonIslemTarihleriniGetir = new System.Windows.Forms.Timer(this.components);
            this.pnlUst = new System.Windows.Forms.Panel();
            this.pnlKriterler = new System.Windows.Forms.Panel();
            this.cmbSube = new System.Windows.Forms.ComboBox();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.lblSube = new System.Windows.Forms.Label();
            this.pnlAyrintilar = new System.Windows.Forms.Panel();
            this.lblSonKasaAktarimTarihi2 = new System.Windows.Forms.Label();
            this.lblSonKasaAktarimTarihi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStokKartlari)).BeginInit();
            this.pnlUst.SuspendLayout();
            this.pnlKriterler.SuspendLayout();
            this.pnlAyrintilar.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvStokKartlari
            // 
            this.dgvStokKartlari.AllowUserToAddRows = false;
            this.dgvStokKartlari.AllowUserToDeleteRows = false;
            this.dgvStokKartlari.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStokKartlari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStokKartlari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmStokKodu,
            this.clmBarkod,
            this.clmStokIsmi,
            this.clmSatisFiyati1,
            this.clmSonGuncellemeTarihi});
            this.dgvStokKartlari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStokKartlari.Location = new System.Drawing.Point(0, 48);
            this.dgvStokKartlari.Name = "dgvStokKartlari";
            this.dgvStokKartlari.ReadOnly = true;
            this.dgvStokKartlari.RowHeadersVisible = false;
            this.dgvStokKartlari.Size = new System.Drawing.Size(792, 259);
            this.dgvStokKartlari.TabIndex = 1;
            // 
            // clmStokKodu
            // 
            this.clmStokKodu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmStokKodu.DataPropertyName = "sto_kod";
            this.clmStokKodu.HeaderText = "STOK KODU";
            this.clmStokKodu.Name = "clmStokKodu";
            this.clmStokKodu.ReadOnly = true;
            this.clmStokKodu.Width = 91;
            // 
            // clmBarkod
            // 
            this.clmBarkod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmBarkod.DataPropertyName = "bar_kodu";
            this.clmBarkod.HeaderText = "BARKOD";
            this.clmBarkod.Name = "clmBarkod";
            this.clmBarkod.ReadOnly = true;
            this.clmBarkod.Width = 78;
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmStokIsmi.DataPropertyName = "sto_isim";
            this.clmStokIsmi.HeaderText = "STOK İSMİ";
            this.clmStokIsmi.Name = "clmStokIsmi";
            this.clmStokIsmi.ReadOnly = true;
            // 
            // clmSatisFiyati1
            // 
            this.clmSatisFiyati1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmSatisFiyati1.DataPropertyName = "fiyat1";
            dataGridViewCellStyle1.Format = "N2";
            this.clmSatisFiyati1.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmSatisFiyati1.HeaderText = "SATIŞ FİYATI 1";
            this.clmSatisFiyati1.Name = "clmSatisFiyati1";
            this.clmSatisFiyati1.ReadOnly = true;
            this.clmSatisFiyati1.Width = 99;
            // 
            // clmSonGuncellemeTarihi
            // 
            this.clmSonGuncellemeTarihi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmSonGuncellemeTarihi.DataPropertyName = "son_guncelleme_tarihi";
            this.clmSonGuncellemeTarihi.HeaderText = "SON GÜNCELLEME TARİHİ";
            this.clmSonGuncellemeTarihi.Name = "clmSonGuncellemeTarihi";
            this.clmSonGuncellemeTarihi.ReadOnly = true;
            this.clmSonGuncellemeTarihi.Width = 160;
            // 
            // tmrSonIslemTarihleriniGetir
            // 
            this.tmrSonIslemTarihleriniGetir.Interval = 10000;
            // 
            // pnlUst
            // 
            this.pnlUst.Controls.Add(this.pnlKriterler);
            this.pnlUst.Controls.Add(this.pnlAyrintilar);
            this.pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUst.Location = new System.Drawing.Point(0, 0);
            this.pnlUst.Name = "pnlUst";
            this.pnlUst.Size = new System.Drawing.Size(792, 48);
            this.pnlUst.TabIndex = 0;
            // 
            // pnlKriterler
            // 
            this.pnlKriterler.Controls.Add(this.cmbSube);
            this.pnlKriterler.Controls.Add(this.btnRaporla);
            this.pnlKriterler.Controls.Add(this.lblSube);
            this.pnlKriterler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKriterler.Location = new System.Drawing.Point(0, 0);
            this.pnlKriterler.Name = "pnlKriterler";
            this.pnlKriterler.Size = new System.Drawing.Size(423, 48);
            this.pnlKriterler.TabIndex = 0;
            // 
            // cmbSube
            // 
            this.cmbSube.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSube.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSube.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSube.FormattingEnabled = true;
            this.cmbSube.Location = new System.Drawing.Point(56, 16);
            this.cmbSube.Name = "cmbSube";
            this.cmbSube.Size = new System.Drawing.Size(250, 22);
            this.cmbSube.TabIndex = 1;
            this.cmbSube.Tag = "Depo";
            // 
            // btnRaporla
            // 
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.Image = global::SyncMerkez.Properties.Resources.list_icon_16x16;
            this.btnRaporla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRaporla.Location = new System.Drawing.Point(312, 12);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(105, 29);
            this.btnRaporla.TabIndex = 2;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = true;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // lblSube
            // 
            this.lblSube.AutoSize = true;
            this.lblSube.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSube.Location = new System.Drawing.Point(12, 19);
            this.lblSube.Name = "lblSube";
            this.lblSube.Size = new System.Drawing.Size(38, 14);
            this.lblSube.TabIndex = 0;
            this.lblSube.Text = "Şube";
            // 
            // pnlAyrintilar
            // 
            this.pnlAyrintilar.Controls.Add(this.lblSonKasaAktarimTarihi2);
            this.pnlAyrintilar.Controls.Add(this.lblSonKasaAktarimTarihi);
            this.pnlAyrintilar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAyrintilar.Location = new System.Drawing.Point(423, 0);
            this.pnlAyrintilar.Name = "pnlAyrintilar";
            this.pnlAyrintilar.Size = new System.Drawing.Size(369, 48);
            this.pnlAyrintilar.TabIndex = 1;
            // 
            // lblSonKasaAktarimTarihi2
            // 
            this.lblSonKasaAktarimTarihi2.AutoSize = true;
            this.lblSonKasaAktarimTarihi2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSonKasaAktarimTarihi2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSonKasaAktarimTarihi2.Location = new System.Drawing.Point(218, 19);
            this.lblSonKasaAktarimTarihi2.Name = "lblSonKasaAktarimTarihi2";
            this.lblSonKasaAktarimTarihi2.Size = new System.Drawing.Size(139, 14);
            this.lblSonKasaAktarimTarihi2.TabIndex = 1;
            this.lblSonKasaAktarimTarihi2.Text = "01.01.2013 00:00:00";
            this.lblSonKasaAktarimTarihi2.Visible = false;
            // 
            // lblSonKasaAktarimTarihi
            // 
            this.lblSonKasaAktarimTarihi.AutoSize = true;
            this.lblSonKasaAktarimTarihi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSonKasaAktarimTarihi.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblSonKasaAktarimTarihi.Location = new System.Drawing.Point(56, 19);
            this.lblSonKasaAktarimTarihi.Name = "lblSonKasaAktarimTarihi";
            this.lblSonKasaAktarimTarihi.Size = new System.Drawing.Size(156, 14);
            this.lblSonKasaAktarimTarihi.TabIndex = 0;
            this.lblSonKasaAktarimTarihi.Text = "Son Kasa Aktarım Tarihi:";
            this.lblSonKasaAktarimTarihi.Visible = false;
            // 
            // FrmAktarilmayanStokKartlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 307);
            this.Controls.Add(this.dgvStokKartlari);
            this.Controls.Add(this.pnlUst);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAktarilmayanStokKartlari";
            this.ShowIcon = false;
            this.Text = "Kasa Aktarımı Yapılmayan Stok Kartları";
            ((System.ComponentModel.ISupportInitialize)(this.dgvStokKartlari)).EndInit();
            this.pnlUst.ResumeLayout(false);
            this.pnlKriterler.ResumeLayout(false);
            this.pnlKriterler.PerformLayout();
            this.pnlAyrintilar.ResumeLayout(false);
            this.pnlAyrintilar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvStokKartlari;
        private System.Windows.Forms.Timer tmrSonIslemTarihleriniGetir;
        private System.Windows.Forms.Panel pnlUst;
        private System.Windows.Forms.Panel pnlKriterler;
        private System.Windows.Forms.ComboBox cmbSube;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.Label lblSube;
        private System.Windows.Forms.Panel pnlAyrintilar;
        private System.Windows.Forms.Label lblSonKasaAktarimTarihi2;
        private System.Windows.Forms.Label lblSonKasaAktarimTarihi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmStokKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBarkod;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmStokIsmi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSatisFiyati1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSonGuncellemeTarihi;
    }
}
