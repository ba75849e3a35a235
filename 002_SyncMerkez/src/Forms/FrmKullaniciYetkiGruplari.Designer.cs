namespace SyncMerkez.Forms
{
    partial class FrmKullaniciYetkiGruplari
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
            this.dgvYetkiGruplari = new System.Windows.Forms.DataGridView();
            this.clmYetkiGrupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mnGridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnSatirSil = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYetkiGruplari)).BeginInit();
            this.mnGridMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvYetkiGruplari
            // 
            this.dgvYetkiGruplari.AllowUserToDeleteRows = false;
            this.dgvYetkiGruplari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvYetkiGruplari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmYetkiGrupID,
            this.clmAciklama});
            this.dgvYetkiGruplari.ContextMenuStrip = this.mnGridMenu;
            this.dgvYetkiGruplari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvYetkiGruplari.Location = new System.Drawing.Point(0, 0);
            this.dgvYetkiGruplari.Name = "dgvYetkiGruplari";
            this.dgvYetkiGruplari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvYetkiGruplari.Size = new System.Drawing.Size(384, 361);
            this.dgvYetkiGruplari.TabIndex = 0;
            this.dgvYetkiGruplari.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvYetkiGruplari_CellEndEdit);
            this.dgvYetkiGruplari.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvYetkiGruplari_MouseDown);
            // 
            // clmYetkiGrupID
            // 
            this.clmYetkiGrupID.DataPropertyName = "YetkiGrupID";
            dataGridViewCellStyle1.NullValue = "-1";
            this.clmYetkiGrupID.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmYetkiGrupID.HeaderText = "YetkiGrupID";
            this.clmYetkiGrupID.Name = "clmYetkiGrupID";
            this.clmYetkiGrupID.ReadOnly = true;
            this.clmYetkiGrupID.Visible = false;
            // 
            // clmAciklama
            // 
            this.clmAciklama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmAciklama.DataPropertyName = "Aciklama";
            this.clmAciklama.HeaderText = "Açıklama";
            this.clmAciklama.MaxInputLength = 50;
            this.clmAciklama.Name = "clmAciklama";
            // 
            // mnGridMenu
            // 
            this.mnGridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSatirSil});
            this.mnGridMenu.Name = "mnGridMenu";
            this.mnGridMenu.Size = new System.Drawing.Size(164, 26);
            // 
            // mnSatirSil
            // 
            this.mnSatirSil.Name = "mnSatirSil";
            this.mnSatirSil.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.mnSatirSil.Size = new System.Drawing.Size(163, 22);
            this.mnSatirSil.Text = "Satır Sil";
            this.mnSatirSil.Click += new System.EventHandler(this.mnSatirSil_Click);
            // 
            // FrmKullaniciYetkiGruplari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 361);
            this.Controls.Add(this.dgvYetkiGruplari);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmKullaniciYetkiGruplari";
            this.Text = "Kullanıcı Yetki Grupları";
            this.Shown += new System.EventHandler(this.FrmKullaniciYetkiGruplari_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvYetkiGruplari)).EndInit();
            this.mnGridMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvYetkiGruplari;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmYetkiGrupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAciklama;
        private System.Windows.Forms.ContextMenuStrip mnGridMenu;
        private System.Windows.Forms.ToolStripMenuItem mnSatirSil;
    }
}
