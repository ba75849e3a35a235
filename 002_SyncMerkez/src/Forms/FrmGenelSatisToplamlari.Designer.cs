using DevExpress.XtraEditors;

namespace SyncMerkez.Forms
{
    partial class FrmGenelSatisToplamlari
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlSecim = new System.Windows.Forms.Panel();
            this.chbOncekiAyToplamlari = new System.Windows.Forms.CheckBox();
            this.chbAylikDilimlerListelensin = new System.Windows.Forms.CheckBox();
            this.chbSifirlarOrtEtkilesin = new System.Windows.Forms.CheckBox();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.cmbAy = new System.Windows.Forms.ComboBox();
            this.lblAy = new System.Windows.Forms.Label();
            this.cmbYil = new System.Windows.Forms.ComboBox();
            this.lblYil = new System.Windows.Forms.Label();
            this.dgvSatisToplamlari = new System.Windows.Forms.DataGridView();
            this.mnSecenekler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnExcelAktar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnYazdir = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSecim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSatisToplamlari)).BeginInit();
            this.mnSecenekler.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSecim
            // 
            this.pnlSecim.Controls.Add(this.btnKapat);
            this.pnlSecim.Controls.Add(this.btnExcelExport);
            this.pnlSecim.Controls.Add(this.chbOncekiAyToplamlari);
            this.pnlSecim.Controls.Add(this.chbAylikDilimlerListelensin);
            this.pnlSecim.Controls.Add(this.chbSifirlarOrtEtkilesin);
            this.pnlSecim.Controls.Add(this.btnRaporla);
            this.pnlSecim.Controls.Add(this.cmbAy);
            this.pnlSecim.Controls.Add(this.lblAy);
            this.pnlSecim.Controls.Add(this.cmbYil);
            this.pnlSecim.Controls.Add(this.lblYil);
            this.pnlSecim.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecim.Location = new System.Drawing.Point(0, 0);
            this.pnlSecim.Name = "pnlSecim";
            this.pnlSecim.Size = new System.Drawing.Size(984, 62);
            this.pnlSecim.TabIndex = 0;
            // 
            // chbOncekiAyToplamlari
            // 
            this.chbOncekiAyToplamlari.AutoSize = true;
            this.chbOncekiAyToplamlari.Location = new System.Drawing.Point(279, 38);
            this.chbOncekiAyToplamlari.Name = "chbOncekiAyToplamlari";
            this.chbOncekiAyToplamlari.Size = new System.Drawing.Size(187, 18);
            this.chbOncekiAyToplamlari.TabIndex = 6;
            this.chbOncekiAyToplamlari.Text = "Önceki Ay Toplamları Getirilsin";
            this.chbOncekiAyToplamlari.UseVisualStyleBackColor = true;
            // 
            // chbAylikDilimlerListelensin
            // 
            this.chbAylikDilimlerListelensin.AutoSize = true;
            this.chbAylikDilimlerListelensin.Location = new System.Drawing.Point(449, 14);
            this.chbAylikDilimlerListelensin.Name = "chbAylikDilimlerListelensin";
            this.chbAylikDilimlerListelensin.Size = new System.Drawing.Size(150, 18);
            this.chbAylikDilimlerListelensin.TabIndex = 5;
            this.chbAylikDilimlerListelensin.Text = "Aylık Dilimler Listelensin";
            this.chbAylikDilimlerListelensin.UseVisualStyleBackColor = true;
            // 
            // chbSifirlarOrtEtkilesin
            // 
            this.chbSifirlarOrtEtkilesin.AutoSize = true;
            this.chbSifirlarOrtEtkilesin.Location = new System.Drawing.Point(279, 14);
            this.chbSifirlarOrtEtkilesin.Name = "chbSifirlarOrtEtkilesin";
            this.chbSifirlarOrtEtkilesin.Size = new System.Drawing.Size(164, 18);
            this.chbSifirlarOrtEtkilesin.TabIndex = 4;
            this.chbSifirlarOrtEtkilesin.Text = "Sıfırlar Ortalamayı Etkilesin";
            this.chbSifirlarOrtEtkilesin.UseVisualStyleBackColor = true;
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnRaporla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.ForeColor = System.Drawing.Color.White;
            this.btnRaporla.Location = new System.Drawing.Point(587, 8);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(125, 29);
            this.btnRaporla.TabIndex = 7;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelExport.BackColor = System.Drawing.Color.ForestGreen;
            this.btnExcelExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnExcelExport.ForeColor = System.Drawing.Color.White;
            this.btnExcelExport.Location = new System.Drawing.Point(718, 8);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(125, 29);
            this.btnExcelExport.TabIndex = 8;
            this.btnExcelExport.Text = "Excel\'e Aktar";
            this.btnExcelExport.UseVisualStyleBackColor = false;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.BackColor = System.Drawing.Color.Crimson;
            this.btnKapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.ForeColor = System.Drawing.Color.White;
            this.btnKapat.Location = new System.Drawing.Point(849, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(125, 29);
            this.btnKapat.TabIndex = 9;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // cmbAy
            // 
            this.cmbAy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAy.FormattingEnabled = true;
            this.cmbAy.Location = new System.Drawing.Point(173, 12);
            this.cmbAy.Name = "cmbAy";
            this.cmbAy.Size = new System.Drawing.Size(100, 22);
            this.cmbAy.TabIndex = 3;
            // 
            // lblAy
            // 
            this.lblAy.AutoSize = true;
            this.lblAy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAy.Location = new System.Drawing.Point(144, 15);
            this.lblAy.Name = "lblAy";
            this.lblAy.Size = new System.Drawing.Size(23, 14);
            this.lblAy.TabIndex = 2;
            this.lblAy.Text = "Ay";
            // 
            // cmbYil
            // 
            this.cmbYil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYil.FormattingEnabled = true;
            this.cmbYil.Location = new System.Drawing.Point(38, 12);
            this.cmbYil.Name = "cmbYil";
            this.cmbYil.Size = new System.Drawing.Size(100, 22);
            this.cmbYil.TabIndex = 1;
            this.cmbYil.SelectedIndexChanged += new System.EventHandler(this.cmbYil_SelectedIndexChanged);
            // 
            // lblYil
            // 
            this.lblYil.AutoSize = true;
            this.lblYil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblYil.Location = new System.Drawing.Point(12, 15);
            this.lblYil.Name = "lblYil";
            this.lblYil.Size = new System.Drawing.Size(20, 14);
            this.lblYil.TabIndex = 0;
            this.lblYil.Text = "Yıl";
            // 
            // dgvSatisToplamlari
            // 
            this.dgvSatisToplamlari.AllowUserToAddRows = false;
            this.dgvSatisToplamlari.AllowUserToDeleteRows = false;
            this.dgvSatisToplamlari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSatisToplamlari.ContextMenuStrip = this.mnSecenekler;
            this.dgvSatisToplamlari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSatisToplamlari.Location = new System.Drawing.Point(0, 40);
            this.dgvSatisToplamlari.Name = "dgvSatisToplamlari";
            this.dgvSatisToplamlari.ReadOnly = true;
            this.dgvSatisToplamlari.Size = new System.Drawing.Size(984, 397);
            this.dgvSatisToplamlari.TabIndex = 1;
            this.dgvSatisToplamlari.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSatisToplamlari_DataError);
            // 
            // mnSecenekler
            // 
            this.mnSecenekler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExcelAktar,
            this.mnYazdir});
            this.mnSecenekler.Name = "mnSecenekler";
            this.mnSecenekler.Size = new System.Drawing.Size(141, 48);
            // 
            // mnExcelAktar
            // 
            this.mnExcelAktar.Name = "mnExcelAktar";
            this.mnExcelAktar.Size = new System.Drawing.Size(140, 22);
            this.mnExcelAktar.Text = "Excel\'e Aktar";
            this.mnExcelAktar.Click += new System.EventHandler(this.mnExcelAktar_Click);
            // 
            // mnYazdir
            // 
            this.mnYazdir.Name = "mnYazdir";
            this.mnYazdir.Size = new System.Drawing.Size(140, 22);
            this.mnYazdir.Text = "Yazdır";
            this.mnYazdir.Click += new System.EventHandler(this.mnYazdir_Click);
            // 
            // FrmGenelSatisToplamlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 437);
            this.Controls.Add(this.dgvSatisToplamlari);
            this.Controls.Add(this.pnlSecim);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmGenelSatisToplamlari";
            this.ShowIcon = false;
            this.Text = "Genel Satış Toplamları";
            this.pnlSecim.ResumeLayout(false);
            this.pnlSecim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSatisToplamlari)).EndInit();
            this.mnSecenekler.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlSecim;
        private System.Windows.Forms.ComboBox cmbYil;
        private System.Windows.Forms.Label lblYil;
        private System.Windows.Forms.ComboBox cmbAy;
        private System.Windows.Forms.Label lblAy;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.Button btnExcelExport;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.DataGridView dgvSatisToplamlari;
        private System.Windows.Forms.ContextMenuStrip mnSecenekler;
        private System.Windows.Forms.ToolStripMenuItem mnExcelAktar;
        private System.Windows.Forms.CheckBox chbSifirlarOrtEtkilesin;
        private System.Windows.Forms.CheckBox chbAylikDilimlerListelensin;
        private System.Windows.Forms.ToolStripMenuItem mnYazdir;
        private System.Windows.Forms.CheckBox chbOncekiAyToplamlari;
    }
}
