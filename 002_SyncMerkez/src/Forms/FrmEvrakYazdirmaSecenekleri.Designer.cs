namespace SyncMerkez.Forms
{
    partial class FrmEvrakYazdirmaSecenekleri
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
            this.gcYazdirmaListesi = new DevExpress.XtraGrid.GridControl();
            this.gvYazdirmaListesi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTaslakDosyaYolu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlAlt = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcYazdirmaListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvYazdirmaListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).BeginInit();
            this.pnlAlt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcYazdirmaListesi
            // 
            this.gcYazdirmaListesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcYazdirmaListesi.Location = new System.Drawing.Point(0, 0);
            this.gcYazdirmaListesi.MainView = this.gvYazdirmaListesi;
            this.gcYazdirmaListesi.Name = "gcYazdirmaListesi";
            this.gcYazdirmaListesi.Size = new System.Drawing.Size(479, 193);
            this.gcYazdirmaListesi.TabIndex = 0;
            this.gcYazdirmaListesi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvYazdirmaListesi});
            // 
            // gvYazdirmaListesi
            // 
            this.gvYazdirmaListesi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmAciklama,
            this.clmTaslakDosyaYolu});
            this.gvYazdirmaListesi.GridControl = this.gcYazdirmaListesi;
            this.gvYazdirmaListesi.Name = "gvYazdirmaListesi";
            this.gvYazdirmaListesi.OptionsBehavior.Editable = false;
            this.gvYazdirmaListesi.OptionsView.ShowGroupPanel = false;
            // 
            // clmAciklama
            // 
            this.clmAciklama.Caption = "Açıklama";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 0;
            // 
            // clmTaslakDosyaYolu
            // 
            this.clmTaslakDosyaYolu.Caption = "Taslak Dosya Yolu";
            this.clmTaslakDosyaYolu.FieldName = "TaslakDosyaYolu";
            this.clmTaslakDosyaYolu.Name = "clmTaslakDosyaYolu";
            this.clmTaslakDosyaYolu.Visible = true;
            this.clmTaslakDosyaYolu.VisibleIndex = 1;
            // 
            // pnlAlt
            // 
            this.pnlAlt.Controls.Add(this.panelControl1);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlt.Location = new System.Drawing.Point(0, 193);
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new System.Drawing.Size(479, 50);
            this.pnlAlt.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnVazgec);
            this.panelControl1.Controls.Add(this.btnTamam);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(237, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(242, 50);
            this.panelControl1.TabIndex = 2;
            // 
            // btnVazgec
            // 
            this.btnVazgec.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnVazgec.Appearance.Options.UseFont = true;
            this.btnVazgec.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnVazgec.Location = new System.Drawing.Point(127, 9);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(105, 29);
            this.btnVazgec.TabIndex = 1;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // btnTamam
            // 
            this.btnTamam.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTamam.Appearance.Options.UseFont = true;
            this.btnTamam.Image = global::SyncMerkez.Properties.Resources.ok_icon;
            this.btnTamam.Location = new System.Drawing.Point(16, 9);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(105, 29);
            this.btnTamam.TabIndex = 0;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // FrmEvrakYazdirmaSecenekleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 243);
            this.Controls.Add(this.gcYazdirmaListesi);
            this.Controls.Add(this.pnlAlt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmEvrakYazdirmaSecenekleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Evrak Yazdırma Seçenekleri";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.gcYazdirmaListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvYazdirmaListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcYazdirmaListesi;
        private DevExpress.XtraGrid.Views.Grid.GridView gvYazdirmaListesi;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmTaslakDosyaYolu;
        private DevExpress.XtraEditors.PanelControl pnlAlt;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
    }
}
