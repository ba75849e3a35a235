namespace SyncMerkez.Forms
{
    partial class FrmSorumlulukMerkeziMasrafHareketleri
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar atılmalıysa true; aksi halde false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Tasarımcı üretilen kod

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSecim = new System.Windows.Forms.Panel();
            this.cmbSrmMer = new System.Windows.Forms.ComboBox();
            this.lblSrmMer = new System.Windows.Forms.Label();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.lblTarihAra = new System.Windows.Forms.Label();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblTarihAraligi = new System.Windows.Forms.Label();
            this.dgvMasrafHareketleri = new System.Windows.Forms.DataGridView();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblToplamTutar = new System.Windows.Forms.Label();
            this.clmEvrakTipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEvrakNoSeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEvrakNoSira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEvrakTarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSorumlulukMerkeziKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSorumlulukMerkeziAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCariCinsi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCariIsmi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMeblag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmHareketTipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCinsi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAcikKapali = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNormalIade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCiroCariIsmi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSonGuncelleyen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSonGuncellemeTarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSecim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasrafHareketleri)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSecim
            // 
            this.pnlSecim.Controls.Add(this.cmbSrmMer);
            this.pnlSecim.Controls.Add(this.lblSrmMer);
            this.pnlSecim.Controls.Add(this.btnRaporla);
            this.pnlSecim.Controls.Add(this.lblTarihAra);
            this.pnlSecim.Controls.Add(this.dtpBitisTarihi);
            this.pnlSecim.Controls.Add(this.dtpBaslangicTarihi);
            this.pnlSecim.Controls.Add(this.lblTarihAraligi);
            this.pnlSecim.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecim.Location = new System.Drawing.Point(0, 0);
            this.pnlSecim.Name = "pnlSecim";
            this.pnlSecim.Size = new System.Drawing.Size(1200, 70);
            this.pnlSecim.TabIndex = 0;
            // 
            // cmbSrmMer
            // 
            this.cmbSrmMer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSrmMer.FormattingEnabled = true;
            this.cmbSrmMer.Location = new System.Drawing.Point(169, 39);
            this.cmbSrmMer.Name = "cmbSrmMer";
            this.cmbSrmMer.Size = new System.Drawing.Size(264, 21);
            this.cmbSrmMer.TabIndex = 6;
            // 
            // lblSrmMer
            // 
            this.lblSrmMer.AutoSize = true;
            this.lblSrmMer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSrmMer.Location = new System.Drawing.Point(12, 42);
            this.lblSrmMer.Name = "lblSrmMer";
            this.lblSrmMer.Size = new System.Drawing.Size(151, 14);
            this.lblSrmMer.TabIndex = 5;
            this.lblSrmMer.Text = "Sorumluluk Merkezi";
            // 
            // btnRaporla
            // 
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.Image = global::SyncMerkez.Properties.Resources.list_icon_16x16;
            this.btnRaporla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRaporla.Location = new System.Drawing.Point(439, 12);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(105, 48);
            this.btnRaporla.TabIndex = 4;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = true;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // lblTarihAra
            // 
            this.lblTarihAra.AutoSize = true;
            this.lblTarihAra.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAra.Location = new System.Drawing.Point(295, 16);
            this.lblTarihAra.Name = "lblTarihAra";
            this.lblTarihAra.Size = new System.Drawing.Size(12, 14);
            this.lblTarihAra.TabIndex = 2;
            this.lblTarihAra.Text = "-";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(313, 12);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(120, 23);
            this.dtpBitisTarihi.TabIndex = 3;
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(169, 12);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(120, 23);
            this.dtpBaslangicTarihi.TabIndex = 1;
            // 
            // lblTarihAraligi
            // 
            this.lblTarihAraligi.AutoSize = true;
            this.lblTarihAraligi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAraligi.Location = new System.Drawing.Point(12, 16);
            this.lblTarihAraligi.Name = "lblTarihAraligi";
            this.lblTarihAraligi.Size = new System.Drawing.Size(114, 14);
            this.lblTarihAraligi.TabIndex = 0;
            this.lblTarihAraligi.Text = "Evrak Tarih Aralığı";
            // 
            // dgvMasrafHareketleri
            // 
            this.dgvMasrafHareketleri.AllowUserToAddRows = false;
            this.dgvMasrafHareketleri.AllowUserToDeleteRows = false;
            this.dgvMasrafHareketleri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMasrafHareketleri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmEvrakTipi,
            this.clmEvrakNoSeri,
            this.clmEvrakNoSira,
            this.clmEvrakTarihi,
            this.clmSorumlulukMerkeziKodu,
            this.clmSorumlulukMerkeziAdi,
            this.clmCariCinsi,
            this.clmCariIsmi,
            this.clmMeblag,
            this.clmHareketTipi,
            this.clmCinsi,
            this.clmAcikKapali,
            this.clmNormalIade,
            this.clmCiroCariIsmi,
            this.clmSonGuncelleyen,
            this.clmSonGuncellemeTarihi});
            this.dgvMasrafHareketleri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMasrafHareketleri.Location = new System.Drawing.Point(0, 70);
            this.dgvMasrafHareketleri.Name = "dgvMasrafHareketleri";
            this.dgvMasrafHareketleri.ReadOnly = true;
            this.dgvMasrafHareketleri.Size = new System.Drawing.Size(1200, 510);
            this.dgvMasrafHareketleri.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lblToplamTutar);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 580);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1200, 40);
            this.pnlBottom.TabIndex = 2;
            // 
            // lblToplamTutar
            // 
            this.lblToplamTutar.AutoSize = true;
            this.lblToplamTutar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamTutar.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblToplamTutar.Location = new System.Drawing.Point(12, 12);
            this.lblToplamTutar.Name = "lblToplamTutar";
            this.lblToplamTutar.Size = new System.Drawing.Size(145, 16);
            this.lblToplamTutar.TabIndex = 0;
            this.lblToplamTutar.Text = "Toplam Tutar: 0,00 TL";
            // 
            // clmEvrakTipi
            // 
            this.clmEvrakTipi.DataPropertyName = "EvrakTipi";
            this.clmEvrakTipi.HeaderText = "Evrak Tipi";
            this.clmEvrakTipi.Name = "clmEvrakTipi";
            this.clmEvrakTipi.ReadOnly = true;
            this.clmEvrakTipi.Width = 150;
            // 
            // clmEvrakNoSeri
            // 
            this.clmEvrakNoSeri.DataPropertyName = "EvrakNoSeri";
            this.clmEvrakNoSeri.HeaderText = "Seri";
            this.clmEvrakNoSeri.Name = "clmEvrakNoSeri";
            this.clmEvrakNoSeri.ReadOnly = true;
            this.clmEvrakNoSeri.Width = 60;
            // 
            // clmEvrakNoSira
            // 
            this.clmEvrakNoSira.DataPropertyName = "EvrakNoSira";
            this.clmEvrakNoSira.HeaderText = "Sıra";
            this.clmEvrakNoSira.Name = "clmEvrakNoSira";
            this.clmEvrakNoSira.ReadOnly = true;
            this.clmEvrakNoSira.Width = 80;
            // 
            // clmEvrakTarihi
            // 
            this.clmEvrakTarihi.DataPropertyName = "EvrakTarihi";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.clmEvrakTarihi.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmEvrakTarihi.HeaderText = "Evrak Tarihi";
            this.clmEvrakTarihi.Name = "clmEvrakTarihi";
            this.clmEvrakTarihi.ReadOnly = true;
            this.clmEvrakTarihi.Width = 100;
            // 
            // clmSorumlulukMerkeziKodu
            // 
            this.clmSorumlulukMerkeziKodu.DataPropertyName = "SorumlulukMerkeziKodu";
            this.clmSorumlulukMerkeziKodu.HeaderText = "SRM Kodu";
            this.clmSorumlulukMerkeziKodu.Name = "clmSorumlulukMerkeziKodu";
            this.clmSorumlulukMerkeziKodu.ReadOnly = true;
            this.clmSorumlulukMerkeziKodu.Width = 80;
            // 
            // clmSorumlulukMerkeziAdi
            // 
            this.clmSorumlulukMerkeziAdi.DataPropertyName = "SorumlulukMerkeziAdi";
            this.clmSorumlulukMerkeziAdi.HeaderText = "Sorumluluk Merkezi";
            this.clmSorumlulukMerkeziAdi.Name = "clmSorumlulukMerkeziAdi";
            this.clmSorumlulukMerkeziAdi.ReadOnly = true;
            this.clmSorumlulukMerkeziAdi.Width = 150;
            // 
            // clmCariCinsi
            // 
            this.clmCariCinsi.DataPropertyName = "CariCinsi";
            this.clmCariCinsi.HeaderText = "Cari Cinsi";
            this.clmCariCinsi.Name = "clmCariCinsi";
            this.clmCariCinsi.ReadOnly = true;
            this.clmCariCinsi.Width = 90;
            // 
            // clmCariIsmi
            // 
            this.clmCariIsmi.DataPropertyName = "CariIsmi";
            this.clmCariIsmi.HeaderText = "Cari İsmi";
            this.clmCariIsmi.Name = "clmCariIsmi";
            this.clmCariIsmi.ReadOnly = true;
            this.clmCariIsmi.Width = 200;
            // 
            // clmMeblag
            // 
            this.clmMeblag.DataPropertyName = "Meblag";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.clmMeblag.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmMeblag.HeaderText = "Tutar";
            this.clmMeblag.Name = "clmMeblag";
            this.clmMeblag.ReadOnly = true;
            this.clmMeblag.Width = 120;
            // 
            // clmHareketTipi
            // 
            this.clmHareketTipi.DataPropertyName = "HareketTipi";
            this.clmHareketTipi.HeaderText = "Hareket Tipi";
            this.clmHareketTipi.Name = "clmHareketTipi";
            this.clmHareketTipi.ReadOnly = true;
            this.clmHareketTipi.Width = 110;
            // 
            // clmCinsi
            // 
            this.clmCinsi.DataPropertyName = "Cinsi";
            this.clmCinsi.HeaderText = "Cinsi";
            this.clmCinsi.Name = "clmCinsi";
            this.clmCinsi.ReadOnly = true;
            // 
            // clmAcikKapali
            // 
            this.clmAcikKapali.DataPropertyName = "AcikKapali";
            this.clmAcikKapali.HeaderText = "Açık/Kapalı";
            this.clmAcikKapali.Name = "clmAcikKapali";
            this.clmAcikKapali.ReadOnly = true;
            // 
            // clmNormalIade
            // 
            this.clmNormalIade.DataPropertyName = "NormalIade";
            this.clmNormalIade.HeaderText = "Normal/İade";
            this.clmNormalIade.Name = "clmNormalIade";
            this.clmNormalIade.ReadOnly = true;
            // 
            // clmCiroCariIsmi
            // 
            this.clmCiroCariIsmi.DataPropertyName = "CiroCariIsmi";
            this.clmCiroCariIsmi.HeaderText = "Ciro Cari İsmi";
            this.clmCiroCariIsmi.Name = "clmCiroCariIsmi";
            this.clmCiroCariIsmi.ReadOnly = true;
            this.clmCiroCariIsmi.Width = 150;
            // 
            // clmSonGuncelleyen
            // 
            this.clmSonGuncelleyen.DataPropertyName = "SonGuncelleyen";
            this.clmSonGuncelleyen.HeaderText = "Son Güncelleyen";
            this.clmSonGuncelleyen.Name = "clmSonGuncelleyen";
            this.clmSonGuncelleyen.ReadOnly = true;
            this.clmSonGuncelleyen.Width = 120;
            // 
            // clmSonGuncellemeTarihi
            // 
            this.clmSonGuncellemeTarihi.DataPropertyName = "SonGuncellemeTarihi";
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            this.clmSonGuncellemeTarihi.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmSonGuncellemeTarihi.HeaderText = "Son Güncelleme Tarihi";
            this.clmSonGuncellemeTarihi.Name = "clmSonGuncellemeTarihi";
            this.clmSonGuncellemeTarihi.ReadOnly = true;
            this.clmSonGuncellemeTarihi.Width = 150;
            // 
            // FrmSorumlulukMerkeziMasrafHareketleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 620);
            this.Controls.Add(this.dgvMasrafHareketleri);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlSecim);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmSorumlulukMerkeziMasrafHareketleri";
            this.Text = "Sorumluluk Merkezi Masraf Hareketleri";
            this.pnlSecim.ResumeLayout(false);
            this.pnlSecim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasrafHareketleri)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlSecim;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.Label lblTarihAra;
        private System.Windows.Forms.DateTimePicker dtpBitisTarihi;
        private System.Windows.Forms.DateTimePicker dtpBaslangicTarihi;
        private System.Windows.Forms.Label lblTarihAraligi;
        private System.Windows.Forms.DataGridView dgvMasrafHareketleri;
        private System.Windows.Forms.ComboBox cmbSrmMer;
        private System.Windows.Forms.Label lblSrmMer;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblToplamTutar;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEvrakTipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEvrakNoSeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEvrakNoSira;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEvrakTarihi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSorumlulukMerkeziKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSorumlulukMerkeziAdi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCariCinsi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCariIsmi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMeblag;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmHareketTipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCinsi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAcikKapali;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNormalIade;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCiroCariIsmi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSonGuncelleyen;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSonGuncellemeTarihi;
    }
}
