namespace SyncMerkez.Forms
{
    partial class FrmTarihBazindaCariHareketleri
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSecim = new System.Windows.Forms.Panel();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.lblTarihAra = new System.Windows.Forms.Label();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblTarihAraligi = new System.Windows.Forms.Label();
            this.dgvCariHareketleri = new System.Windows.Forms.DataGridView();
            this.clmEvrakTipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEvrakNoSeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEvrakNoSira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEvrakTarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvCariHareketleri)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSecim
            // 
            this.pnlSecim.Controls.Add(this.btnRaporla);
            this.pnlSecim.Controls.Add(this.lblTarihAra);
            this.pnlSecim.Controls.Add(this.dtpBitisTarihi);
            this.pnlSecim.Controls.Add(this.dtpBaslangicTarihi);
            this.pnlSecim.Controls.Add(this.lblTarihAraligi);
            this.pnlSecim.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecim.Location = new System.Drawing.Point(0, 0);
            this.pnlSecim.Name = "pnlSecim";
            this.pnlSecim.Size = new System.Drawing.Size(994, 41);
            this.pnlSecim.TabIndex = 0;
            // 
            // btnRaporla
            // 
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.Image = global::SyncMerkez.Properties.Resources.list_icon_16x16;
            this.btnRaporla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRaporla.Location = new System.Drawing.Point(439, 9);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(105, 29);
            this.btnRaporla.TabIndex = 4;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = true;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // lblTarihAra
            // 
            this.lblTarihAra.AutoSize = true;
            this.lblTarihAra.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAra.Location = new System.Drawing.Point(295, 18);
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
            this.lblTarihAraligi.Size = new System.Drawing.Size(151, 14);
            this.lblTarihAraligi.TabIndex = 0;
            this.lblTarihAraligi.Text = "Güncelleme Tarih Aralığı";
            // 
            // dgvCariHareketleri
            // 
            this.dgvCariHareketleri.AllowUserToAddRows = false;
            this.dgvCariHareketleri.AllowUserToDeleteRows = false;
            this.dgvCariHareketleri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCariHareketleri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmEvrakTipi,
            this.clmEvrakNoSeri,
            this.clmEvrakNoSira,
            this.clmEvrakTarihi,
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
            this.dgvCariHareketleri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCariHareketleri.Location = new System.Drawing.Point(0, 41);
            this.dgvCariHareketleri.Name = "dgvCariHareketleri";
            this.dgvCariHareketleri.ReadOnly = true;
            this.dgvCariHareketleri.Size = new System.Drawing.Size(994, 340);
            this.dgvCariHareketleri.TabIndex = 1;
            // 
            // clmEvrakTipi
            // 
            this.clmEvrakTipi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmEvrakTipi.DataPropertyName = "EvrakTipi";
            this.clmEvrakTipi.Frozen = true;
            this.clmEvrakTipi.HeaderText = "Evrak Tipi";
            this.clmEvrakTipi.Name = "clmEvrakTipi";
            this.clmEvrakTipi.ReadOnly = true;
            this.clmEvrakTipi.Width = 89;
            // 
            // clmEvrakNoSeri
            // 
            this.clmEvrakNoSeri.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmEvrakNoSeri.DataPropertyName = "EvrakNoSeri";
            this.clmEvrakNoSeri.Frozen = true;
            this.clmEvrakNoSeri.HeaderText = "Evrak No Seri";
            this.clmEvrakNoSeri.Name = "clmEvrakNoSeri";
            this.clmEvrakNoSeri.ReadOnly = true;
            this.clmEvrakNoSeri.Width = 110;
            // 
            // clmEvrakNoSira
            // 
            this.clmEvrakNoSira.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmEvrakNoSira.DataPropertyName = "EvrakNoSira";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = "0";
            this.clmEvrakNoSira.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmEvrakNoSira.Frozen = true;
            this.clmEvrakNoSira.HeaderText = "Evrak No Sıra";
            this.clmEvrakNoSira.Name = "clmEvrakNoSira";
            this.clmEvrakNoSira.ReadOnly = true;
            this.clmEvrakNoSira.Width = 110;
            // 
            // clmEvrakTarihi
            // 
            this.clmEvrakTarihi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmEvrakTarihi.DataPropertyName = "EvrakTarihi";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.clmEvrakTarihi.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmEvrakTarihi.HeaderText = "EvrakTarihi";
            this.clmEvrakTarihi.Name = "clmEvrakTarihi";
            this.clmEvrakTarihi.ReadOnly = true;
            this.clmEvrakTarihi.Width = 97;
            // 
            // clmCariCinsi
            // 
            this.clmCariCinsi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmCariCinsi.DataPropertyName = "CariCinsi";
            this.clmCariCinsi.HeaderText = "Cari Cinsi";
            this.clmCariCinsi.Name = "clmCariCinsi";
            this.clmCariCinsi.ReadOnly = true;
            this.clmCariCinsi.Width = 87;
            // 
            // clmCariIsmi
            // 
            this.clmCariIsmi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmCariIsmi.DataPropertyName = "CariIsmi";
            this.clmCariIsmi.HeaderText = "Cari İsmi";
            this.clmCariIsmi.Name = "clmCariIsmi";
            this.clmCariIsmi.ReadOnly = true;
            this.clmCariIsmi.Width = 84;
            // 
            // clmMeblag
            // 
            this.clmMeblag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmMeblag.DataPropertyName = "Meblag";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.clmMeblag.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmMeblag.HeaderText = "Meblag";
            this.clmMeblag.Name = "clmMeblag";
            this.clmMeblag.ReadOnly = true;
            this.clmMeblag.Width = 74;
            // 
            // clmHareketTipi
            // 
            this.clmHareketTipi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmHareketTipi.DataPropertyName = "HareketTipi";
            this.clmHareketTipi.HeaderText = "Tipi";
            this.clmHareketTipi.Name = "clmHareketTipi";
            this.clmHareketTipi.ReadOnly = true;
            this.clmHareketTipi.Width = 54;
            // 
            // clmCinsi
            // 
            this.clmCinsi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmCinsi.DataPropertyName = "Cinsi";
            this.clmCinsi.HeaderText = "Cinsi";
            this.clmCinsi.Name = "clmCinsi";
            this.clmCinsi.ReadOnly = true;
            this.clmCinsi.Width = 60;
            // 
            // clmAcikKapali
            // 
            this.clmAcikKapali.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmAcikKapali.DataPropertyName = "AcikKapali";
            this.clmAcikKapali.HeaderText = "Açık / Kapalı";
            this.clmAcikKapali.Name = "clmAcikKapali";
            this.clmAcikKapali.ReadOnly = true;
            this.clmAcikKapali.Width = 103;
            // 
            // clmNormalIade
            // 
            this.clmNormalIade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmNormalIade.DataPropertyName = "NormalIade";
            this.clmNormalIade.HeaderText = "Normal / İade";
            this.clmNormalIade.Name = "clmNormalIade";
            this.clmNormalIade.ReadOnly = true;
            this.clmNormalIade.Width = 112;
            // 
            // clmCiroCariIsmi
            // 
            this.clmCiroCariIsmi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmCiroCariIsmi.DataPropertyName = "CiroCariIsmi";
            this.clmCiroCariIsmi.HeaderText = "Ciro Cari İsmi";
            this.clmCiroCariIsmi.Name = "clmCiroCariIsmi";
            this.clmCiroCariIsmi.ReadOnly = true;
            this.clmCiroCariIsmi.Width = 111;
            // 
            // clmSonGuncelleyen
            // 
            this.clmSonGuncelleyen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmSonGuncelleyen.DataPropertyName = "SonGuncelleyen";
            this.clmSonGuncelleyen.HeaderText = "Son Güncelleyen";
            this.clmSonGuncelleyen.Name = "clmSonGuncelleyen";
            this.clmSonGuncelleyen.ReadOnly = true;
            this.clmSonGuncelleyen.Width = 116;
            // 
            // clmSonGuncellemeTarihi
            // 
            this.clmSonGuncellemeTarihi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmSonGuncellemeTarihi.DataPropertyName = "SonGuncellemeTarihi";
            dataGridViewCellStyle4.Format = "G";
            this.clmSonGuncellemeTarihi.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmSonGuncellemeTarihi.HeaderText = "Son Güncelleme Tarihi";
            this.clmSonGuncellemeTarihi.Name = "clmSonGuncellemeTarihi";
            this.clmSonGuncellemeTarihi.ReadOnly = true;
            this.clmSonGuncellemeTarihi.Width = 148;
            // 
            // FrmTarihBazindaCariHareketleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 381);
            this.Controls.Add(this.dgvCariHareketleri);
            this.Controls.Add(this.pnlSecim);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmTarihBazindaCariHareketleri";
            this.Text = "Güncelleme Tarihi Bazında Cari Hareketleri";
            this.pnlSecim.ResumeLayout(false);
            this.pnlSecim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCariHareketleri)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlSecim;
        private System.Windows.Forms.DataGridView dgvCariHareketleri;
        private System.Windows.Forms.Label lblTarihAra;
        private System.Windows.Forms.DateTimePicker dtpBitisTarihi;
        private System.Windows.Forms.DateTimePicker dtpBaslangicTarihi;
        private System.Windows.Forms.Label lblTarihAraligi;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEvrakTipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEvrakNoSeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEvrakNoSira;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEvrakTarihi;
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
