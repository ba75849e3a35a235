namespace SyncMerkez.Forms
{
    partial class FrmKullanicilar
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
            this.dgvKullanicilar = new System.Windows.Forms.DataGridView();
            this.clmKullaniciID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAdSoyad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKullaniciAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSifre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmYetkiGrupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmYetkiGrubu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAdminKullanici = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlKullaniciBilgisi = new System.Windows.Forms.Panel();
            this.lblAdSoyad = new System.Windows.Forms.Label();
            this.txtAdSoyad = new System.Windows.Forms.TextBox();
            this.lblKullaniciAdi = new System.Windows.Forms.Label();
            this.txtKullaniciAdi = new System.Windows.Forms.TextBox();
            this.lblSifre = new System.Windows.Forms.Label();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.lblYetkiGrubu = new System.Windows.Forms.Label();
            this.cmbYetkiGrubu = new System.Windows.Forms.ComboBox();
            this.chbAdminKullanici = new System.Windows.Forms.CheckBox();
            this.btnYeni = new System.Windows.Forms.Button();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKullanicilar)).BeginInit();
            this.pnlKullaniciBilgisi.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvKullanicilar
            // 
            this.dgvKullanicilar.AllowUserToAddRows = false;
            this.dgvKullanicilar.AllowUserToDeleteRows = false;
            this.dgvKullanicilar.AutoGenerateColumns = false;
            this.dgvKullanicilar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKullanicilar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmKullaniciID,
            this.clmAdSoyad,
            this.clmKullaniciAdi,
            this.clmSifre,
            this.clmYetkiGrupID,
            this.clmYetkiGrubu,
            this.clmAdminKullanici});
            this.dgvKullanicilar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKullanicilar.Location = new System.Drawing.Point(0, 165);
            this.dgvKullanicilar.Name = "dgvKullanicilar";
            this.dgvKullanicilar.ReadOnly = true;
            this.dgvKullanicilar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKullanicilar.Size = new System.Drawing.Size(584, 296);
            this.dgvKullanicilar.TabIndex = 1;
            this.dgvKullanicilar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvKullanicilar_MouseDown);
            // 
            // clmKullaniciID
            // 
            this.clmKullaniciID.DataPropertyName = "KullaniciID";
            this.clmKullaniciID.Name = "clmKullaniciID";
            this.clmKullaniciID.Visible = false;
            // 
            // clmAdSoyad
            // 
            this.clmAdSoyad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmAdSoyad.DataPropertyName = "AdSoyad";
            this.clmAdSoyad.HeaderText = "Ad Soyad";
            this.clmAdSoyad.Name = "clmAdSoyad";
            // 
            // clmKullaniciAdi
            // 
            this.clmKullaniciAdi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmKullaniciAdi.DataPropertyName = "KullaniciAdi";
            this.clmKullaniciAdi.HeaderText = "Kullanıcı Adı";
            this.clmKullaniciAdi.Name = "clmKullaniciAdi";
            // 
            // clmSifre
            // 
            this.clmSifre.DataPropertyName = "Sifre";
            this.clmSifre.Name = "clmSifre";
            this.clmSifre.Visible = false;
            // 
            // clmYetkiGrupID
            // 
            this.clmYetkiGrupID.DataPropertyName = "Fk_YetkiGrupID";
            this.clmYetkiGrupID.Name = "clmYetkiGrupID";
            this.clmYetkiGrupID.Visible = false;
            // 
            // clmYetkiGrubu
            // 
            this.clmYetkiGrubu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmYetkiGrubu.DataPropertyName = "YetkiGrubu";
            this.clmYetkiGrubu.HeaderText = "Yetki Grubu";
            this.clmYetkiGrubu.Name = "clmYetkiGrubu";
            // 
            // clmAdminKullanici
            // 
            this.clmAdminKullanici.DataPropertyName = "AdminKullanici";
            this.clmAdminKullanici.HeaderText = "Yönetici";
            this.clmAdminKullanici.Name = "clmAdminKullanici";
            this.clmAdminKullanici.Width = 70;
            // 
            // pnlKullaniciBilgisi
            // 
            this.pnlKullaniciBilgisi.Controls.Add(this.lblAdSoyad);
            this.pnlKullaniciBilgisi.Controls.Add(this.txtAdSoyad);
            this.pnlKullaniciBilgisi.Controls.Add(this.lblKullaniciAdi);
            this.pnlKullaniciBilgisi.Controls.Add(this.txtKullaniciAdi);
            this.pnlKullaniciBilgisi.Controls.Add(this.lblSifre);
            this.pnlKullaniciBilgisi.Controls.Add(this.txtSifre);
            this.pnlKullaniciBilgisi.Controls.Add(this.lblYetkiGrubu);
            this.pnlKullaniciBilgisi.Controls.Add(this.cmbYetkiGrubu);
            this.pnlKullaniciBilgisi.Controls.Add(this.chbAdminKullanici);
            this.pnlKullaniciBilgisi.Controls.Add(this.btnYeni);
            this.pnlKullaniciBilgisi.Controls.Add(this.btnKaydet);
            this.pnlKullaniciBilgisi.Controls.Add(this.btnSil);
            this.pnlKullaniciBilgisi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKullaniciBilgisi.Location = new System.Drawing.Point(0, 0);
            this.pnlKullaniciBilgisi.Name = "pnlKullaniciBilgisi";
            this.pnlKullaniciBilgisi.Size = new System.Drawing.Size(584, 165);
            this.pnlKullaniciBilgisi.TabIndex = 0;
            // 
            // lblAdSoyad
            // 
            this.lblAdSoyad.AutoSize = true;
            this.lblAdSoyad.Location = new System.Drawing.Point(12, 15);
            this.lblAdSoyad.Name = "lblAdSoyad";
            this.lblAdSoyad.Text = "Ad Soyad";
            // 
            // txtAdSoyad
            // 
            this.txtAdSoyad.Location = new System.Drawing.Point(120, 12);
            this.txtAdSoyad.MaxLength = 100;
            this.txtAdSoyad.Name = "txtAdSoyad";
            this.txtAdSoyad.Size = new System.Drawing.Size(327, 22);
            this.txtAdSoyad.TabIndex = 1;
            this.txtAdSoyad.Tag = "Ad Soyad";
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.AutoSize = true;
            this.lblKullaniciAdi.Location = new System.Drawing.Point(12, 43);
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Text = "Kullanıcı Adı";
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.Location = new System.Drawing.Point(120, 40);
            this.txtKullaniciAdi.MaxLength = 50;
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(200, 22);
            this.txtKullaniciAdi.TabIndex = 2;
            this.txtKullaniciAdi.Tag = "Kullanıcı Adı";
            // 
            // lblSifre
            // 
            this.lblSifre.AutoSize = true;
            this.lblSifre.Location = new System.Drawing.Point(12, 71);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Text = "Şifre";
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(120, 68);
            this.txtSifre.MaxLength = 50;
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(200, 22);
            this.txtSifre.TabIndex = 3;
            this.txtSifre.Tag = "Şifre";
            // 
            // lblYetkiGrubu
            // 
            this.lblYetkiGrubu.AutoSize = true;
            this.lblYetkiGrubu.Location = new System.Drawing.Point(12, 99);
            this.lblYetkiGrubu.Name = "lblYetkiGrubu";
            this.lblYetkiGrubu.Text = "Yetki Grubu";
            // 
            // cmbYetkiGrubu
            // 
            this.cmbYetkiGrubu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYetkiGrubu.FormattingEnabled = true;
            this.cmbYetkiGrubu.Location = new System.Drawing.Point(120, 96);
            this.cmbYetkiGrubu.Name = "cmbYetkiGrubu";
            this.cmbYetkiGrubu.Size = new System.Drawing.Size(200, 22);
            this.cmbYetkiGrubu.TabIndex = 4;
            this.cmbYetkiGrubu.Tag = "Yetki Grubu";
            // 
            // chbAdminKullanici
            // 
            this.chbAdminKullanici.AutoSize = true;
            this.chbAdminKullanici.Location = new System.Drawing.Point(335, 98);
            this.chbAdminKullanici.Name = "chbAdminKullanici";
            this.chbAdminKullanici.TabIndex = 5;
            this.chbAdminKullanici.Text = "Yönetici Kullanıcı";
            this.chbAdminKullanici.UseVisualStyleBackColor = true;
            // 
            // btnYeni
            // 
            this.btnYeni.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeni.Image = global::SyncMerkez.Properties.Resources.add_icon;
            this.btnYeni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYeni.Location = new System.Drawing.Point(120, 124);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(105, 29);
            this.btnYeni.TabIndex = 6;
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
            this.btnKaydet.Location = new System.Drawing.Point(231, 124);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(105, 29);
            this.btnKaydet.TabIndex = 7;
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
            this.btnSil.Location = new System.Drawing.Point(342, 124);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(105, 29);
            this.btnSil.TabIndex = 8;
            this.btnSil.Tag = "DELETE";
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // FrmKullanicilar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.dgvKullanicilar);
            this.Controls.Add(this.pnlKullaniciBilgisi);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmKullanicilar";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kullanıcı Tanımları";
            this.Shown += new System.EventHandler(this.FrmKullanicilar_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKullanicilar)).EndInit();
            this.pnlKullaniciBilgisi.ResumeLayout(false);
            this.pnlKullaniciBilgisi.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvKullanicilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKullaniciID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAdSoyad;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKullaniciAdi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSifre;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmYetkiGrupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmYetkiGrubu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmAdminKullanici;
        private System.Windows.Forms.Panel pnlKullaniciBilgisi;
        private System.Windows.Forms.Label lblAdSoyad;
        private System.Windows.Forms.TextBox txtAdSoyad;
        private System.Windows.Forms.Label lblKullaniciAdi;
        private System.Windows.Forms.TextBox txtKullaniciAdi;
        private System.Windows.Forms.Label lblSifre;
        private System.Windows.Forms.TextBox txtSifre;
        private System.Windows.Forms.Label lblYetkiGrubu;
        private System.Windows.Forms.ComboBox cmbYetkiGrubu;
        private System.Windows.Forms.CheckBox chbAdminKullanici;
        private System.Windows.Forms.Button btnYeni;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnSil;
    }
}
