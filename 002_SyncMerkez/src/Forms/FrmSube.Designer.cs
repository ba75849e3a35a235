namespace SyncMerkez.Forms
{
    partial class FrmSube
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
            this.dgvSubeler = new System.Windows.Forms.DataGridView();
            this.clmSubeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSubeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSubeAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDepoSiraNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasaKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSubeBilgisi = new System.Windows.Forms.Panel();
            this.lblSubeNo = new System.Windows.Forms.Label();
            this.txtSubeNo = new SyncMerkez.Classes.NumericTextBox();
            this.lblSubeAdi = new System.Windows.Forms.Label();
            this.txtSubeAdi = new System.Windows.Forms.TextBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.lblKasaKodu = new System.Windows.Forms.Label();
            this.txtKasaKodu = new System.Windows.Forms.TextBox();
            this.btnYeni = new System.Windows.Forms.Button();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubeler)).BeginInit();
            this.pnlSubeBilgisi.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSubeler
            // 
            this.dgvSubeler.AllowUserToAddRows = false;
            this.dgvSubeler.AllowUserToDeleteRows = false;
            this.dgvSubeler.AutoGenerateColumns = false;
            this.dgvSubeler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubeler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSubeID,
            this.clmSubeNo,
            this.clmSubeAdi,
            this.clmDepoSiraNo,
            this.clmKasaKodu});
            this.dgvSubeler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSubeler.Location = new System.Drawing.Point(0, 165);
            this.dgvSubeler.Name = "dgvSubeler";
            this.dgvSubeler.ReadOnly = true;
            this.dgvSubeler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSubeler.Size = new System.Drawing.Size(534, 296);
            this.dgvSubeler.TabIndex = 1;
            this.dgvSubeler.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvSubeler_MouseDown);
            // 
            // clmSubeID
            // 
            this.clmSubeID.DataPropertyName = "SubeID";
            this.clmSubeID.Name = "clmSubeID";
            this.clmSubeID.Visible = false;
            // 
            // clmSubeNo
            // 
            this.clmSubeNo.DataPropertyName = "SubeNo";
            this.clmSubeNo.HeaderText = "Şube No";
            this.clmSubeNo.Name = "clmSubeNo";
            // 
            // clmSubeAdi
            // 
            this.clmSubeAdi.DataPropertyName = "SubeAdi";
            this.clmSubeAdi.HeaderText = "Şube Adı";
            this.clmSubeAdi.Name = "clmSubeAdi";
            this.clmSubeAdi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // clmDepoSiraNo
            // 
            this.clmDepoSiraNo.DataPropertyName = "DepoSiraNo";
            this.clmDepoSiraNo.HeaderText = "Depo No";
            this.clmDepoSiraNo.Name = "clmDepoSiraNo";
            // 
            // clmKasaKodu
            // 
            this.clmKasaKodu.DataPropertyName = "KasaKodu";
            this.clmKasaKodu.HeaderText = "Kasa Kodu";
            this.clmKasaKodu.Name = "clmKasaKodu";
            // 
            // pnlSubeBilgisi
            // 
            this.pnlSubeBilgisi.Controls.Add(this.lblSubeNo);
            this.pnlSubeBilgisi.Controls.Add(this.txtSubeNo);
            this.pnlSubeBilgisi.Controls.Add(this.lblSubeAdi);
            this.pnlSubeBilgisi.Controls.Add(this.txtSubeAdi);
            this.pnlSubeBilgisi.Controls.Add(this.lblDepo);
            this.pnlSubeBilgisi.Controls.Add(this.cmbDepo);
            this.pnlSubeBilgisi.Controls.Add(this.lblKasaKodu);
            this.pnlSubeBilgisi.Controls.Add(this.txtKasaKodu);
            this.pnlSubeBilgisi.Controls.Add(this.btnYeni);
            this.pnlSubeBilgisi.Controls.Add(this.btnKaydet);
            this.pnlSubeBilgisi.Controls.Add(this.btnSil);
            this.pnlSubeBilgisi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubeBilgisi.Location = new System.Drawing.Point(0, 0);
            this.pnlSubeBilgisi.Name = "pnlSubeBilgisi";
            this.pnlSubeBilgisi.Size = new System.Drawing.Size(534, 165);
            this.pnlSubeBilgisi.TabIndex = 0;
            // 
            // lblSubeNo
            // 
            this.lblSubeNo.AutoSize = true;
            this.lblSubeNo.Location = new System.Drawing.Point(12, 15);
            this.lblSubeNo.Name = "lblSubeNo";
            this.lblSubeNo.Text = "Şube No";
            // 
            // txtSubeNo
            // 
            this.txtSubeNo.Location = new System.Drawing.Point(130, 12);
            this.txtSubeNo.Name = "txtSubeNo";
            this.txtSubeNo.Size = new System.Drawing.Size(80, 22);
            this.txtSubeNo.TabIndex = 1;
            this.txtSubeNo.Tag = "Şube No";
            // 
            // lblSubeAdi
            // 
            this.lblSubeAdi.AutoSize = true;
            this.lblSubeAdi.Location = new System.Drawing.Point(12, 43);
            this.lblSubeAdi.Name = "lblSubeAdi";
            this.lblSubeAdi.Text = "Şube Adı";
            // 
            // txtSubeAdi
            // 
            this.txtSubeAdi.Location = new System.Drawing.Point(130, 40);
            this.txtSubeAdi.Name = "txtSubeAdi";
            this.txtSubeAdi.Size = new System.Drawing.Size(250, 22);
            this.txtSubeAdi.TabIndex = 2;
            this.txtSubeAdi.Tag = "Şube Adı";
            this.txtSubeAdi.MaxLength = 50;
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Location = new System.Drawing.Point(12, 71);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Text = "Mikro Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(130, 68);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(250, 22);
            this.cmbDepo.TabIndex = 3;
            this.cmbDepo.Tag = "Mikro Depo";
            // 
            // lblKasaKodu
            // 
            this.lblKasaKodu.AutoSize = true;
            this.lblKasaKodu.Location = new System.Drawing.Point(12, 99);
            this.lblKasaKodu.Name = "lblKasaKodu";
            this.lblKasaKodu.Text = "Mikro Kasa Kodu";
            // 
            // txtKasaKodu
            // 
            this.txtKasaKodu.Location = new System.Drawing.Point(130, 96);
            this.txtKasaKodu.Name = "txtKasaKodu";
            this.txtKasaKodu.Size = new System.Drawing.Size(150, 22);
            this.txtKasaKodu.TabIndex = 4;
            this.txtKasaKodu.MaxLength = 25;
            // 
            // btnYeni
            // 
            this.btnYeni.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeni.Image = global::SyncMerkez.Properties.Resources.add_icon;
            this.btnYeni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYeni.Location = new System.Drawing.Point(130, 124);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(105, 29);
            this.btnYeni.TabIndex = 5;
            this.btnYeni.Tag = "NEW";
            this.btnYeni.Text = "Yeni";
            this.btnYeni.UseVisualStyleBackColor = true;
            this.btnYeni.Visible = false;
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Image = global::SyncMerkez.Properties.Resources.ok_icon;
            this.btnKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKaydet.Location = new System.Drawing.Point(241, 124);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(105, 29);
            this.btnKaydet.TabIndex = 6;
            this.btnKaydet.Tag = "INSERT";
            this.btnKaydet.Text = "Ekle";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnSil
            // 
            this.btnSil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSil.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSil.Location = new System.Drawing.Point(352, 124);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(105, 29);
            this.btnSil.TabIndex = 7;
            this.btnSil.Tag = "DELETE";
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // FrmSube
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 461);
            this.Controls.Add(this.dgvSubeler);
            this.Controls.Add(this.pnlSubeBilgisi);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmSube";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Şube Tanımı";
            this.Shown += new System.EventHandler(this.FrmSube_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubeler)).EndInit();
            this.pnlSubeBilgisi.ResumeLayout(false);
            this.pnlSubeBilgisi.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvSubeler;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSubeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSubeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSubeAdi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDepoSiraNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasaKodu;
        private System.Windows.Forms.Panel pnlSubeBilgisi;
        private System.Windows.Forms.Label lblSubeNo;
        private SyncMerkez.Classes.NumericTextBox txtSubeNo;
        private System.Windows.Forms.Label lblSubeAdi;
        private System.Windows.Forms.TextBox txtSubeAdi;
        private System.Windows.Forms.Label lblDepo;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label lblKasaKodu;
        private System.Windows.Forms.TextBox txtKasaKodu;
        private System.Windows.Forms.Button btnYeni;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnSil;
    }
}
