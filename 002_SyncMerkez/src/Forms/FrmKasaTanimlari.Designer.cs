namespace SyncMerkez.Forms
{
    partial class FrmKasaTanimlari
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKasaTanimlari));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvKasalar = new System.Windows.Forms.DataGridView();
            this.pnlKasaBilgisi = new System.Windows.Forms.Panel();
            this.cmbKasaModeli = new System.Windows.Forms.ComboBox();
            this.lblKasaModeli = new System.Windows.Forms.Label();
            this.txtKasaNumarasi = new SyncMerkez.Classes.NumericTextBox();
            this.cmbSube = new System.Windows.Forms.ComboBox();
            this.btnYeni = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.lblKasaNumarasi = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.lblSube = new System.Windows.Forms.Label();
            this.clmKasaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSubeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasaNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasaModeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasaModeliAciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKasalar)).BeginInit();
            this.pnlKasaBilgisi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvKasalar);
            this.panel1.Controls.Add(this.pnlKasaBilgisi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(357, 417);
            this.panel1.TabIndex = 0;
            // 
            // dgvKasalar
            // 
            this.dgvKasalar.AllowUserToAddRows = false;
            this.dgvKasalar.AllowUserToDeleteRows = false;
            this.dgvKasalar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKasalar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKasalar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmKasaID,
            this.clmSubeNo,
            this.clmKasaNo,
            this.clmKasaModeli,
            this.clmKasaModeliAciklama});
            this.dgvKasalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKasalar.Location = new System.Drawing.Point(0, 150);
            this.dgvKasalar.Name = "dgvKasalar";
            this.dgvKasalar.ReadOnly = true;
            this.dgvKasalar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKasalar.Size = new System.Drawing.Size(357, 267);
            this.dgvKasalar.TabIndex = 1;
            this.dgvKasalar.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvKasalar_Paint);
            this.dgvKasalar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvKasalar_MouseDown);
            // 
            // pnlKasaBilgisi
            // 
            this.pnlKasaBilgisi.Controls.Add(this.cmbKasaModeli);
            this.pnlKasaBilgisi.Controls.Add(this.lblKasaModeli);
            this.pnlKasaBilgisi.Controls.Add(this.txtKasaNumarasi);
            this.pnlKasaBilgisi.Controls.Add(this.cmbSube);
            this.pnlKasaBilgisi.Controls.Add(this.btnYeni);
            this.pnlKasaBilgisi.Controls.Add(this.btnSil);
            this.pnlKasaBilgisi.Controls.Add(this.lblKasaNumarasi);
            this.pnlKasaBilgisi.Controls.Add(this.btnKaydet);
            this.pnlKasaBilgisi.Controls.Add(this.lblSube);
            this.pnlKasaBilgisi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKasaBilgisi.Location = new System.Drawing.Point(0, 0);
            this.pnlKasaBilgisi.Name = "pnlKasaBilgisi";
            this.pnlKasaBilgisi.Size = new System.Drawing.Size(357, 150);
            this.pnlKasaBilgisi.TabIndex = 0;
            this.pnlKasaBilgisi.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvKasalar_Paint);
            this.pnlKasaBilgisi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvKasalar_MouseDown);
            // 
            // cmbKasaModeli
            // 
            this.cmbKasaModeli.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbKasaModeli.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbKasaModeli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKasaModeli.FormattingEnabled = true;
            this.cmbKasaModeli.Items.AddRange(new object[] {
            "Enpos",
            "IBM Genius2",
            "IBM Genius3"});
            this.cmbKasaModeli.Location = new System.Drawing.Point(101, 43);
            this.cmbKasaModeli.Name = "cmbKasaModeli";
            this.cmbKasaModeli.Size = new System.Drawing.Size(244, 22);
            this.cmbKasaModeli.TabIndex = 8;
            this.cmbKasaModeli.Tag = "SKIP";
            // 
            // lblKasaModeli
            // 
            this.lblKasaModeli.AutoSize = true;
            this.lblKasaModeli.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKasaModeli.Location = new System.Drawing.Point(12, 46);
            this.lblKasaModeli.Name = "lblKasaModeli";
            this.lblKasaModeli.Size = new System.Drawing.Size(69, 14);
            this.lblKasaModeli.TabIndex = 7;
            this.lblKasaModeli.Text = "Kasa Modeli";
            // 
            // txtKasaNumarasi
            // 
            this.txtKasaNumarasi.AllowSpace = false;
            this.txtKasaNumarasi.Location = new System.Drawing.Point(101, 71);
            this.txtKasaNumarasi.Name = "txtKasaNumarasi";
            this.txtKasaNumarasi.Size = new System.Drawing.Size(100, 22);
            this.txtKasaNumarasi.TabIndex = 3;
            // 
            // cmbSube
            // 
            this.cmbSube.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSube.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSube.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSube.FormattingEnabled = true;
            this.cmbSube.Location = new System.Drawing.Point(101, 12);
            this.cmbSube.Name = "cmbSube";
            this.cmbSube.Size = new System.Drawing.Size(244, 22);
            this.cmbSube.TabIndex = 1;
            this.cmbSube.Tag = "SKIP";
            this.cmbSube.SelectedIndexChanged += new System.EventHandler(this.cmbSube_SelectedIndexChanged);
            // 
            // btnYeni
            // 
            this.btnYeni.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeni.Image = global::SyncMerkez.Properties.Resources.add_icon;
            this.btnYeni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYeni.Location = new System.Drawing.Point(18, 99);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(105, 29);
            this.btnYeni.TabIndex = 4;
            this.btnYeni.Tag = "NEW";
            this.btnYeni.Text = "Yeni";
            this.btnYeni.UseVisualStyleBackColor = true;
            this.btnYeni.Visible = false;
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnSil
            // 
            this.btnSil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSil.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSil.Location = new System.Drawing.Point(240, 99);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(105, 29);
            this.btnSil.TabIndex = 6;
            this.btnSil.Tag = "DELETE";
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // lblKasaNumarasi
            // 
            this.lblKasaNumarasi.AutoSize = true;
            this.lblKasaNumarasi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKasaNumarasi.Location = new System.Drawing.Point(12, 74);
            this.lblKasaNumarasi.Name = "lblKasaNumarasi";
            this.lblKasaNumarasi.Size = new System.Drawing.Size(83, 14);
            this.lblKasaNumarasi.TabIndex = 2;
            this.lblKasaNumarasi.Text = "Kasa Numarası";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.Image")));
            this.btnKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKaydet.Location = new System.Drawing.Point(129, 99);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(105, 29);
            this.btnKaydet.TabIndex = 5;
            this.btnKaydet.Tag = "INSERT";
            this.btnKaydet.Text = "Ekle";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // lblSube
            // 
            this.lblSube.AutoSize = true;
            this.lblSube.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSube.Location = new System.Drawing.Point(12, 15);
            this.lblSube.Name = "lblSube";
            this.lblSube.Size = new System.Drawing.Size(35, 14);
            this.lblSube.TabIndex = 0;
            this.lblSube.Text = "Şube";
            // 
            // clmKasaID
            // 
            this.clmKasaID.DataPropertyName = "KasaID";
            this.clmKasaID.HeaderText = "Kasa ID";
            this.clmKasaID.Name = "clmKasaID";
            this.clmKasaID.ReadOnly = true;
            this.clmKasaID.Visible = false;
            // 
            // clmSubeNo
            // 
            this.clmSubeNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmSubeNo.DataPropertyName = "SubeNo";
            this.clmSubeNo.HeaderText = "Şube No";
            this.clmSubeNo.Name = "clmSubeNo";
            this.clmSubeNo.ReadOnly = true;
            // 
            // clmKasaNo
            // 
            this.clmKasaNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmKasaNo.DataPropertyName = "KasaNo";
            this.clmKasaNo.HeaderText = "Kasa No";
            this.clmKasaNo.Name = "clmKasaNo";
            this.clmKasaNo.ReadOnly = true;
            // 
            // clmKasaModeli
            // 
            this.clmKasaModeli.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmKasaModeli.DataPropertyName = "KasaModeli";
            this.clmKasaModeli.HeaderText = "Kasa Modeli";
            this.clmKasaModeli.Name = "clmKasaModeli";
            this.clmKasaModeli.ReadOnly = true;
            this.clmKasaModeli.Visible = false;
            // 
            // clmKasaModeliAciklama
            // 
            this.clmKasaModeliAciklama.DataPropertyName = "KasaModeliAciklama";
            this.clmKasaModeliAciklama.HeaderText = "Kasa Modeli";
            this.clmKasaModeliAciklama.Name = "clmKasaModeliAciklama";
            this.clmKasaModeliAciklama.ReadOnly = true;
            // 
            // FrmKasaTanimlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 417);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmKasaTanimlari";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kasa Tanımları";
            this.Shown += new System.EventHandler(this.FrmKasaTanimlari_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKasalar)).EndInit();
            this.pnlKasaBilgisi.ResumeLayout(false);
            this.pnlKasaBilgisi.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvKasalar;
        private System.Windows.Forms.Panel pnlKasaBilgisi;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.Label lblKasaNumarasi;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Label lblSube;
        private System.Windows.Forms.Button btnYeni;
        private System.Windows.Forms.ComboBox cmbSube;
        private SyncMerkez.Classes.NumericTextBox txtKasaNumarasi;
        private System.Windows.Forms.ComboBox cmbKasaModeli;
        private System.Windows.Forms.Label lblKasaModeli;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasaID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSubeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasaNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasaModeli;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasaModeliAciklama;
    }
}
