namespace SyncMerkez.Forms
{
    partial class FrmOdemeTipleri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOdemeTipleri));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvOdemeTipleri = new System.Windows.Forms.DataGridView();
            this.pnlOdemeBilgisi = new System.Windows.Forms.Panel();
            this.chbToplamdaGoster = new System.Windows.Forms.CheckBox();
            this.chbHasilatDekontunaYaz = new System.Windows.Forms.CheckBox();
            this.txtKasaHesapKodu = new System.Windows.Forms.TextBox();
            this.cmbKasaHesapCinsi = new System.Windows.Forms.ComboBox();
            this.lblKasaHesapKodu = new System.Windows.Forms.Label();
            this.lblKasaHesapCinsi = new System.Windows.Forms.Label();
            this.cmbCinsi = new System.Windows.Forms.ComboBox();
            this.lblCinsi = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.cmbOdemeGrubu = new System.Windows.Forms.ComboBox();
            this.btnYeni = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.lblOdemeGrubu = new System.Windows.Forms.Label();
            this.lblKasaTusNo = new System.Windows.Forms.Label();
            this.txtKasaTusNo = new SyncMerkez.Classes.NumericTextBox();
            this.clmOdemeTipID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOdemeGrupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOdemeGrubu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCinsi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasaHesapCinsi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasaHesapKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasaTusNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmHasilatDekontunaYaz = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmToplamdaGoster = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOdemeTipleri)).BeginInit();
            this.pnlOdemeBilgisi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvOdemeTipleri);
            this.panel1.Controls.Add(this.pnlOdemeBilgisi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(849, 411);
            this.panel1.TabIndex = 0;
            // 
            // dgvOdemeTipleri
            // 
            this.dgvOdemeTipleri.AllowUserToAddRows = false;
            this.dgvOdemeTipleri.AllowUserToDeleteRows = false;
            this.dgvOdemeTipleri.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOdemeTipleri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOdemeTipleri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmOdemeTipID,
            this.clmAciklama,
            this.clmOdemeGrupID,
            this.clmOdemeGrubu,
            this.clmCinsi,
            this.clmKasaHesapCinsi,
            this.clmKasaHesapKodu,
            this.clmKasaTusNo,
            this.clmHasilatDekontunaYaz,
            this.clmToplamdaGoster});
            this.dgvOdemeTipleri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOdemeTipleri.Location = new System.Drawing.Point(0, 129);
            this.dgvOdemeTipleri.Name = "dgvOdemeTipleri";
            this.dgvOdemeTipleri.ReadOnly = true;
            this.dgvOdemeTipleri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOdemeTipleri.Size = new System.Drawing.Size(849, 282);
            this.dgvOdemeTipleri.TabIndex = 1;
            this.dgvOdemeTipleri.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvOdemeTipleri_Paint);
            this.dgvOdemeTipleri.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvOdemeTipleri_MouseDown);
            // 
            // pnlOdemeBilgisi
            // 
            this.pnlOdemeBilgisi.Controls.Add(this.lblKasaTusNo);
            this.pnlOdemeBilgisi.Controls.Add(this.txtKasaTusNo);
            this.pnlOdemeBilgisi.Controls.Add(this.chbToplamdaGoster);
            this.pnlOdemeBilgisi.Controls.Add(this.chbHasilatDekontunaYaz);
            this.pnlOdemeBilgisi.Controls.Add(this.txtKasaHesapKodu);
            this.pnlOdemeBilgisi.Controls.Add(this.cmbKasaHesapCinsi);
            this.pnlOdemeBilgisi.Controls.Add(this.lblKasaHesapKodu);
            this.pnlOdemeBilgisi.Controls.Add(this.lblKasaHesapCinsi);
            this.pnlOdemeBilgisi.Controls.Add(this.cmbCinsi);
            this.pnlOdemeBilgisi.Controls.Add(this.lblCinsi);
            this.pnlOdemeBilgisi.Controls.Add(this.txtAciklama);
            this.pnlOdemeBilgisi.Controls.Add(this.cmbOdemeGrubu);
            this.pnlOdemeBilgisi.Controls.Add(this.btnYeni);
            this.pnlOdemeBilgisi.Controls.Add(this.btnSil);
            this.pnlOdemeBilgisi.Controls.Add(this.lblAciklama);
            this.pnlOdemeBilgisi.Controls.Add(this.btnKaydet);
            this.pnlOdemeBilgisi.Controls.Add(this.lblOdemeGrubu);
            this.pnlOdemeBilgisi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOdemeBilgisi.Location = new System.Drawing.Point(0, 0);
            this.pnlOdemeBilgisi.Name = "pnlOdemeBilgisi";
            this.pnlOdemeBilgisi.Size = new System.Drawing.Size(849, 129);
            this.pnlOdemeBilgisi.TabIndex = 0;
            this.pnlOdemeBilgisi.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvOdemeTipleri_Paint);
            this.pnlOdemeBilgisi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvOdemeTipleri_MouseDown);
            // 
            // chbToplamdaGoster
            // 
            this.chbToplamdaGoster.AutoSize = true;
            this.chbToplamdaGoster.Checked = true;
            this.chbToplamdaGoster.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbToplamdaGoster.Location = new System.Drawing.Point(700, 70);
            this.chbToplamdaGoster.Name = "chbToplamdaGoster";
            this.chbToplamdaGoster.Size = new System.Drawing.Size(137, 18);
            this.chbToplamdaGoster.TabIndex = 11;
            this.chbToplamdaGoster.Text = "Toplamda Gösterilsin";
            this.chbToplamdaGoster.UseVisualStyleBackColor = true;
            // 
            // chbHasilatDekontunaYaz
            // 
            this.chbHasilatDekontunaYaz.AutoSize = true;
            this.chbHasilatDekontunaYaz.Location = new System.Drawing.Point(463, 70);
            this.chbHasilatDekontunaYaz.Name = "chbHasilatDekontunaYaz";
            this.chbHasilatDekontunaYaz.Size = new System.Drawing.Size(231, 18);
            this.chbHasilatDekontunaYaz.TabIndex = 10;
            this.chbHasilatDekontunaYaz.Text = "Pos Hasılat Dağılım Dekontuna İşlensin";
            this.chbHasilatDekontunaYaz.UseVisualStyleBackColor = true;
            // 
            // txtKasaHesapKodu
            // 
            this.txtKasaHesapKodu.Location = new System.Drawing.Point(566, 40);
            this.txtKasaHesapKodu.Name = "txtKasaHesapKodu";
            this.txtKasaHesapKodu.Size = new System.Drawing.Size(250, 22);
            this.txtKasaHesapKodu.TabIndex = 9;
            // 
            // cmbKasaHesapCinsi
            // 
            this.cmbKasaHesapCinsi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbKasaHesapCinsi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbKasaHesapCinsi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKasaHesapCinsi.FormattingEnabled = true;
            this.cmbKasaHesapCinsi.Location = new System.Drawing.Point(566, 12);
            this.cmbKasaHesapCinsi.Name = "cmbKasaHesapCinsi";
            this.cmbKasaHesapCinsi.Size = new System.Drawing.Size(250, 22);
            this.cmbKasaHesapCinsi.TabIndex = 7;
            // 
            // lblKasaHesapKodu
            // 
            this.lblKasaHesapKodu.AutoSize = true;
            this.lblKasaHesapKodu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKasaHesapKodu.Location = new System.Drawing.Point(460, 43);
            this.lblKasaHesapKodu.Name = "lblKasaHesapKodu";
            this.lblKasaHesapKodu.Size = new System.Drawing.Size(100, 14);
            this.lblKasaHesapKodu.TabIndex = 8;
            this.lblKasaHesapKodu.Text = "Kasa Hesap Kodu";
            // 
            // lblKasaHesapCinsi
            // 
            this.lblKasaHesapCinsi.AutoSize = true;
            this.lblKasaHesapCinsi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKasaHesapCinsi.Location = new System.Drawing.Point(460, 15);
            this.lblKasaHesapCinsi.Name = "lblKasaHesapCinsi";
            this.lblKasaHesapCinsi.Size = new System.Drawing.Size(95, 14);
            this.lblKasaHesapCinsi.TabIndex = 6;
            this.lblKasaHesapCinsi.Text = "Kasa Hesap Cinsi";
            // 
            // cmbCinsi
            // 
            this.cmbCinsi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCinsi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCinsi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCinsi.FormattingEnabled = true;
            this.cmbCinsi.Location = new System.Drawing.Point(102, 68);
            this.cmbCinsi.Name = "cmbCinsi";
            this.cmbCinsi.Size = new System.Drawing.Size(250, 22);
            this.cmbCinsi.TabIndex = 5;
            this.cmbCinsi.Tag = "Cinsi";
            // 
            // lblCinsi
            // 
            this.lblCinsi.AutoSize = true;
            this.lblCinsi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblCinsi.Location = new System.Drawing.Point(12, 71);
            this.lblCinsi.Name = "lblCinsi";
            this.lblCinsi.Size = new System.Drawing.Size(30, 14);
            this.lblCinsi.TabIndex = 4;
            this.lblCinsi.Text = "Cinsi";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(102, 12);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(250, 22);
            this.txtAciklama.TabIndex = 1;
            this.txtAciklama.Tag = "Açıklama";
            // 
            // cmbOdemeGrubu
            // 
            this.cmbOdemeGrubu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbOdemeGrubu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbOdemeGrubu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOdemeGrubu.FormattingEnabled = true;
            this.cmbOdemeGrubu.Location = new System.Drawing.Point(102, 40);
            this.cmbOdemeGrubu.Name = "cmbOdemeGrubu";
            this.cmbOdemeGrubu.Size = new System.Drawing.Size(250, 22);
            this.cmbOdemeGrubu.TabIndex = 3;
            this.cmbOdemeGrubu.Tag = "Ödeme Grubu";
            // 
            // btnYeni
            // 
            this.btnYeni.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeni.Image = global::SyncMerkez.Properties.Resources.add_icon;
            this.btnYeni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYeni.Location = new System.Drawing.Point(510, 94);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(105, 29);
            this.btnYeni.TabIndex = 12;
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
            this.btnSil.Location = new System.Drawing.Point(732, 94);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(105, 29);
            this.btnSil.TabIndex = 14;
            this.btnSil.Tag = "DELETE";
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // lblAciklama
            // 
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAciklama.Location = new System.Drawing.Point(12, 15);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(53, 14);
            this.lblAciklama.TabIndex = 0;
            this.lblAciklama.Text = "Açıklama";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.Image")));
            this.btnKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKaydet.Location = new System.Drawing.Point(621, 94);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(105, 29);
            this.btnKaydet.TabIndex = 13;
            this.btnKaydet.Tag = "INSERT";
            this.btnKaydet.Text = "Ekle";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // lblOdemeGrubu
            // 
            this.lblOdemeGrubu.AutoSize = true;
            this.lblOdemeGrubu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblOdemeGrubu.Location = new System.Drawing.Point(12, 43);
            this.lblOdemeGrubu.Name = "lblOdemeGrubu";
            this.lblOdemeGrubu.Size = new System.Drawing.Size(84, 14);
            this.lblOdemeGrubu.TabIndex = 2;
            this.lblOdemeGrubu.Text = "Ödeme Grubu";
            // 
            // lblKasaTusNo
            // 
            this.lblKasaTusNo.AutoSize = true;
            this.lblKasaTusNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKasaTusNo.Location = new System.Drawing.Point(12, 101);
            this.lblKasaTusNo.Name = "lblKasaTusNo";
            this.lblKasaTusNo.Size = new System.Drawing.Size(74, 14);
            this.lblKasaTusNo.TabIndex = 16;
            this.lblKasaTusNo.Text = "Kasa Tuş No";
            // 
            // txtKasaTusNo
            // 
            this.txtKasaTusNo.AllowSpace = false;
            this.txtKasaTusNo.Location = new System.Drawing.Point(102, 96);
            this.txtKasaTusNo.Name = "txtKasaTusNo";
            this.txtKasaTusNo.Size = new System.Drawing.Size(100, 22);
            this.txtKasaTusNo.TabIndex = 15;
            // 
            // clmOdemeTipID
            // 
            this.clmOdemeTipID.DataPropertyName = "OdemeTipID";
            this.clmOdemeTipID.HeaderText = "OdemeTipID";
            this.clmOdemeTipID.Name = "clmOdemeTipID";
            this.clmOdemeTipID.ReadOnly = true;
            this.clmOdemeTipID.Visible = false;
            // 
            // clmAciklama
            // 
            this.clmAciklama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmAciklama.DataPropertyName = "Aciklama";
            this.clmAciklama.HeaderText = "Açıklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.ReadOnly = true;
            // 
            // clmOdemeGrupID
            // 
            this.clmOdemeGrupID.DataPropertyName = "OdemeGrupID";
            this.clmOdemeGrupID.HeaderText = "OdemeGrupID";
            this.clmOdemeGrupID.Name = "clmOdemeGrupID";
            this.clmOdemeGrupID.ReadOnly = true;
            this.clmOdemeGrupID.Visible = false;
            // 
            // clmOdemeGrubu
            // 
            this.clmOdemeGrubu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmOdemeGrubu.DataPropertyName = "OdemeGrubu";
            this.clmOdemeGrubu.HeaderText = "Ödeme Grubu";
            this.clmOdemeGrubu.Name = "clmOdemeGrubu";
            this.clmOdemeGrubu.ReadOnly = true;
            // 
            // clmCinsi
            // 
            this.clmCinsi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmCinsi.DataPropertyName = "Cinsi";
            this.clmCinsi.HeaderText = "Ödeme Cinsi";
            this.clmCinsi.Name = "clmCinsi";
            this.clmCinsi.ReadOnly = true;
            this.clmCinsi.Width = 91;
            // 
            // clmKasaHesapCinsi
            // 
            this.clmKasaHesapCinsi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmKasaHesapCinsi.DataPropertyName = "KasaHesapCinsi";
            this.clmKasaHesapCinsi.HeaderText = "Kasa Hesap Cinsi";
            this.clmKasaHesapCinsi.Name = "clmKasaHesapCinsi";
            this.clmKasaHesapCinsi.ReadOnly = true;
            this.clmKasaHesapCinsi.Width = 110;
            // 
            // clmKasaHesapKodu
            // 
            this.clmKasaHesapKodu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmKasaHesapKodu.DataPropertyName = "KasaHesapKodu";
            this.clmKasaHesapKodu.HeaderText = "Kasa Hesap Kodu";
            this.clmKasaHesapKodu.Name = "clmKasaHesapKodu";
            this.clmKasaHesapKodu.ReadOnly = true;
            this.clmKasaHesapKodu.Width = 114;
            // 
            // clmKasaTusNo
            // 
            this.clmKasaTusNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmKasaTusNo.DataPropertyName = "KasaTusNo";
            this.clmKasaTusNo.HeaderText = "Kasa Tus No";
            this.clmKasaTusNo.Name = "clmKasaTusNo";
            this.clmKasaTusNo.ReadOnly = true;
            this.clmKasaTusNo.Width = 78;
            // 
            // clmHasilatDekontunaYaz
            // 
            this.clmHasilatDekontunaYaz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmHasilatDekontunaYaz.DataPropertyName = "HasilatDekontunaYaz";
            this.clmHasilatDekontunaYaz.HeaderText = "Hasılat Dekontu";
            this.clmHasilatDekontunaYaz.Name = "clmHasilatDekontunaYaz";
            this.clmHasilatDekontunaYaz.ReadOnly = true;
            this.clmHasilatDekontunaYaz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmHasilatDekontunaYaz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmHasilatDekontunaYaz.Width = 107;
            // 
            // clmToplamdaGoster
            // 
            this.clmToplamdaGoster.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmToplamdaGoster.DataPropertyName = "ToplamdaGoster";
            this.clmToplamdaGoster.HeaderText = "Toplamda Göster";
            this.clmToplamdaGoster.Name = "clmToplamdaGoster";
            this.clmToplamdaGoster.ReadOnly = true;
            this.clmToplamdaGoster.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmToplamdaGoster.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmToplamdaGoster.Width = 114;
            // 
            // FrmOdemeTipleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 411);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmOdemeTipleri";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ödeme Tipleri";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOdemeTipleri)).EndInit();
            this.pnlOdemeBilgisi.ResumeLayout(false);
            this.pnlOdemeBilgisi.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvOdemeTipleri;
        private System.Windows.Forms.Panel pnlOdemeBilgisi;
        private System.Windows.Forms.CheckBox chbToplamdaGoster;
        private System.Windows.Forms.CheckBox chbHasilatDekontunaYaz;
        private System.Windows.Forms.TextBox txtKasaHesapKodu;
        private System.Windows.Forms.ComboBox cmbKasaHesapCinsi;
        private System.Windows.Forms.Label lblKasaHesapKodu;
        private System.Windows.Forms.Label lblKasaHesapCinsi;
        private System.Windows.Forms.ComboBox cmbCinsi;
        private System.Windows.Forms.Label lblCinsi;
        private System.Windows.Forms.TextBox txtAciklama;
        private System.Windows.Forms.ComboBox cmbOdemeGrubu;
        private System.Windows.Forms.Button btnYeni;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.Label lblAciklama;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Label lblOdemeGrubu;
        private System.Windows.Forms.Label lblKasaTusNo;
        private SyncMerkez.Classes.NumericTextBox txtKasaTusNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOdemeTipID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOdemeGrupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOdemeGrubu;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCinsi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasaHesapCinsi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasaHesapKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasaTusNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmHasilatDekontunaYaz;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmToplamdaGoster;
    }
}
