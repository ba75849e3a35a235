namespace SyncMerkez.Forms
{
    partial class FrmGeneralSettings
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
            this.dgvAyarlar = new System.Windows.Forms.DataGridView();
            this.clmAyarID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDeger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAyarlar)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAyarlar
            // 
            this.dgvAyarlar.AllowUserToAddRows = false;
            this.dgvAyarlar.AllowUserToDeleteRows = false;
            this.dgvAyarlar.AutoGenerateColumns = false;
            this.dgvAyarlar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAyarlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmAyarID,
            this.clmAciklama,
            this.clmDeger});
            this.dgvAyarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAyarlar.Location = new System.Drawing.Point(0, 0);
            this.dgvAyarlar.Name = "dgvAyarlar";
            this.dgvAyarlar.RowHeadersVisible = false;
            this.dgvAyarlar.Size = new System.Drawing.Size(534, 261);
            this.dgvAyarlar.TabIndex = 0;
            this.dgvAyarlar.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvAyarlar_CellBeginEdit);
            this.dgvAyarlar.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAyarlar_CellEndEdit);
            // 
            // clmAyarID
            // 
            this.clmAyarID.DataPropertyName = "AyarID";
            this.clmAyarID.Name = "clmAyarID";
            this.clmAyarID.Visible = false;
            // 
            // clmAciklama
            // 
            this.clmAciklama.DataPropertyName = "Aciklama";
            this.clmAciklama.HeaderText = "Ayar";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.ReadOnly = true;
            this.clmAciklama.Width = 230;
            // 
            // clmDeger
            // 
            this.clmDeger.DataPropertyName = "Deger";
            this.clmDeger.HeaderText = "Değer";
            this.clmDeger.Name = "clmDeger";
            this.clmDeger.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // FrmGeneralSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 261);
            this.Controls.Add(this.dgvAyarlar);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmGeneralSettings";
            this.ShowIcon = false;
            this.Text = "Genel Ayarlar";
            this.Shown += new System.EventHandler(this.FrmGeneralSettings_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAyarlar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvAyarlar;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAyarID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDeger;
    }
}
