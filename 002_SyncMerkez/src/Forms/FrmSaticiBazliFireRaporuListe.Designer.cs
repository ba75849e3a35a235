namespace SyncMerkez.Forms
{
    partial class FrmSaticiBazliFireRaporuListe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaticiBazliFireRaporuListe));
            this.gcRapor = new DevExpress.XtraGrid.GridControl();
            this.gvRapor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokKoduStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDepoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDepoAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDepoNoDepoAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmToplamGirisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCariGirisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFire = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFireDagilimi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFireFarkiMaliyet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlAltPanel = new DevExpress.XtraEditors.PanelControl();
            this.pnlSol = new DevExpress.XtraEditors.PanelControl();
            this.btnTumunuKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnTümünüAc = new DevExpress.XtraEditors.SimpleButton();
            this.pnlSagPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnExceleAktar = new DevExpress.XtraEditors.SimpleButton();
            this.btnDisaAktar = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.mnMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnResetLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.clmFireFarkiMaliyeti = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcRapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRapor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAltPanel)).BeginInit();
            this.pnlAltPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSol)).BeginInit();
            this.pnlSol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSagPanel)).BeginInit();
            this.pnlSagPanel.SuspendLayout();
            this.mnMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcRapor
            // 
            this.gcRapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRapor.Location = new System.Drawing.Point(0, 0);
            this.gcRapor.MainView = this.gvRapor;
            this.gcRapor.Name = "gcRapor";
            this.gcRapor.Size = new System.Drawing.Size(1151, 413);
            this.gcRapor.TabIndex = 0;
            this.gcRapor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRapor});
            // 
            // gvRapor
            // 
            this.gvRapor.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvRapor.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvRapor.ColumnPanelRowHeight = 35;
            this.gvRapor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmStokKodu,
            this.clmStokIsmi,
            this.clmStokKoduStokIsmi,
            this.clmCari,
            this.clmDepoNo,
            this.clmDepoAdi,
            this.clmDepoNoDepoAdi,
            this.clmToplamGirisMiktari,
            this.clmCariGirisMiktari,
            this.clmFire,
            this.clmFireDagilimi,
            this.clmFireFarkiMaliyet});
            this.gvRapor.GridControl = this.gcRapor;
            this.gvRapor.GroupCount = 1;
            this.gvRapor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ToplamGirisMiktari", this.clmToplamGirisMiktari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CariGirisMiktari", this.clmCariGirisMiktari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Fire", this.clmFire, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FireDagilimi", this.clmFireDagilimi, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FireFarkiMaliyeti", this.clmFireFarkiMaliyet, "{0:#,##0.00}")});
            this.gvRapor.Name = "gvRapor";
            this.gvRapor.OptionsBehavior.Editable = false;
            this.gvRapor.OptionsView.ShowFooter = true;
            this.gvRapor.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.clmStokKoduStokIsmi, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvRapor.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvRapor_PopupMenuShowing);
            this.gvRapor.GroupRowExpanded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.gvRapor_GroupRowExpanded);
            // 
            // clmStokKodu
            // 
            this.clmStokKodu.Caption = "Stok Kodu";
            this.clmStokKodu.FieldName = "StokKodu";
            this.clmStokKodu.Name = "clmStokKodu";
            this.clmStokKodu.Visible = true;
            this.clmStokKodu.VisibleIndex = 1;
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.Caption = "Stok İsmi";
            this.clmStokIsmi.FieldName = "StokIsmi";
            this.clmStokIsmi.Name = "clmStokIsmi";
            this.clmStokIsmi.Visible = true;
            this.clmStokIsmi.VisibleIndex = 2;
            // 
            // clmStokKoduStokIsmi
            // 
            this.clmStokKoduStokIsmi.Caption = "Stok Açıklaması";
            this.clmStokKoduStokIsmi.FieldName = "StokKoduStokIsmi";
            this.clmStokKoduStokIsmi.Name = "clmStokKoduStokIsmi";
            this.clmStokKoduStokIsmi.Visible = true;
            this.clmStokKoduStokIsmi.VisibleIndex = 3;
            this.clmStokKoduStokIsmi.Width = 101;
            // 
            // clmCari
            // 
            this.clmCari.Caption = "Cari Açıklaması";
            this.clmCari.FieldName = "Cari";
            this.clmCari.Name = "clmCari";
            this.clmCari.Visible = true;
            this.clmCari.VisibleIndex = 0;
            // 
            // clmDepoNo
            // 
            this.clmDepoNo.Caption = "Depo No";
            this.clmDepoNo.FieldName = "DepoNo";
            this.clmDepoNo.Name = "clmDepoNo";
            this.clmDepoNo.Visible = true;
            this.clmDepoNo.VisibleIndex = 3;
            this.clmDepoNo.Width = 69;
            // 
            // clmDepoAdi
            // 
            this.clmDepoAdi.Caption = "Depo Adı";
            this.clmDepoAdi.FieldName = "DepoAdi";
            this.clmDepoAdi.Name = "clmDepoAdi";
            this.clmDepoAdi.Visible = true;
            this.clmDepoAdi.VisibleIndex = 4;
            this.clmDepoAdi.Width = 80;
            // 
            // clmDepoNoDepoAdi
            // 
            this.clmDepoNoDepoAdi.Caption = "Depo Açıklaması";
            this.clmDepoNoDepoAdi.FieldName = "DepoNoDepoAdi";
            this.clmDepoNoDepoAdi.Name = "clmDepoNoDepoAdi";
            this.clmDepoNoDepoAdi.Visible = true;
            this.clmDepoNoDepoAdi.VisibleIndex = 5;
            this.clmDepoNoDepoAdi.Width = 101;
            // 
            // clmToplamGirisMiktari
            // 
            this.clmToplamGirisMiktari.Caption = "Toplam Giriş Miktari";
            this.clmToplamGirisMiktari.DisplayFormat.FormatString = "n2";
            this.clmToplamGirisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmToplamGirisMiktari.FieldName = "ToplamGirisMiktari";
            this.clmToplamGirisMiktari.Name = "clmToplamGirisMiktari";
            this.clmToplamGirisMiktari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ToplamGirisMiktari", "{0:#,##0.00}")});
            this.clmToplamGirisMiktari.Visible = true;
            this.clmToplamGirisMiktari.VisibleIndex = 6;
            this.clmToplamGirisMiktari.Width = 92;
            // 
            // clmCariGirisMiktari
            // 
            this.clmCariGirisMiktari.Caption = "Cari Giriş Miktarı";
            this.clmCariGirisMiktari.DisplayFormat.FormatString = "n2";
            this.clmCariGirisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmCariGirisMiktari.FieldName = "CariGirisMiktari";
            this.clmCariGirisMiktari.Name = "clmCariGirisMiktari";
            this.clmCariGirisMiktari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CariGirisMiktari", "{0:#,##0.00}")});
            this.clmCariGirisMiktari.Visible = true;
            this.clmCariGirisMiktari.VisibleIndex = 7;
            // 
            // clmFire
            // 
            this.clmFire.Caption = "Fire";
            this.clmFire.DisplayFormat.FormatString = "n2";
            this.clmFire.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmFire.FieldName = "Fire";
            this.clmFire.Name = "clmFire";
            this.clmFire.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Fire", "{0:#,##0.00}")});
            this.clmFire.Visible = true;
            this.clmFire.VisibleIndex = 8;
            this.clmFire.Width = 68;
            // 
            // clmFireDagilimi
            // 
            this.clmFireDagilimi.Caption = "Fire Dağılımı";
            this.clmFireDagilimi.DisplayFormat.FormatString = "n2";
            this.clmFireDagilimi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmFireDagilimi.FieldName = "FireDagilimi";
            this.clmFireDagilimi.Name = "clmFireDagilimi";
            this.clmFireDagilimi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FireDagilimi", "{0:#,##0.00}")});
            this.clmFireDagilimi.Visible = true;
            this.clmFireDagilimi.VisibleIndex = 9;
            this.clmFireDagilimi.Width = 68;
            // 
            // clmFireFarkiMaliyet
            // 
            this.clmFireFarkiMaliyet.Caption = "Fire Farki Maliyeti";
            this.clmFireFarkiMaliyet.DisplayFormat.FormatString = "n2";
            this.clmFireFarkiMaliyet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmFireFarkiMaliyet.FieldName = "FireFarkiMaliyeti";
            this.clmFireFarkiMaliyet.Name = "clmFireFarkiMaliyet";
            this.clmFireFarkiMaliyet.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FireFarkiMaliyeti", "{0:#,##0.00}")});
            this.clmFireFarkiMaliyet.Visible = true;
            this.clmFireFarkiMaliyet.VisibleIndex = 10;
            // 
            // pnlAltPanel
            // 
            this.pnlAltPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAltPanel.Controls.Add(this.pnlSol);
            this.pnlAltPanel.Controls.Add(this.pnlSagPanel);
            this.pnlAltPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAltPanel.Location = new System.Drawing.Point(0, 413);
            this.pnlAltPanel.Name = "pnlAltPanel";
            this.pnlAltPanel.Size = new System.Drawing.Size(1151, 55);
            this.pnlAltPanel.TabIndex = 1;
            // 
            // pnlSol
            // 
            this.pnlSol.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSol.Controls.Add(this.btnTumunuKapat);
            this.pnlSol.Controls.Add(this.btnTümünüAc);
            this.pnlSol.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSol.Location = new System.Drawing.Point(0, 0);
            this.pnlSol.Name = "pnlSol";
            this.pnlSol.Size = new System.Drawing.Size(239, 55);
            this.pnlSol.TabIndex = 1;
            // 
            // btnTumunuKapat
            // 
            this.btnTumunuKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTumunuKapat.Appearance.Options.UseFont = true;
            this.btnTumunuKapat.Location = new System.Drawing.Point(120, 12);
            this.btnTumunuKapat.Name = "btnTumunuKapat";
            this.btnTumunuKapat.Size = new System.Drawing.Size(105, 29);
            this.btnTumunuKapat.TabIndex = 1;
            this.btnTumunuKapat.Text = "Tümünü Kapat";
            this.btnTumunuKapat.Click += new System.EventHandler(this.btnTumunuKapat_Click);
            // 
            // btnTümünüAc
            // 
            this.btnTümünüAc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTümünüAc.Appearance.Options.UseFont = true;
            this.btnTümünüAc.Location = new System.Drawing.Point(9, 12);
            this.btnTümünüAc.Name = "btnTümünüAc";
            this.btnTümünüAc.Size = new System.Drawing.Size(105, 29);
            this.btnTümünüAc.TabIndex = 0;
            this.btnTümünüAc.Text = "Tümünü Aç";
            this.btnTümünüAc.Click += new System.EventHandler(this.btnTümünüAc_Click);
            // 
            // pnlSagPanel
            // 
            this.pnlSagPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSagPanel.Controls.Add(this.btnExceleAktar);
            this.pnlSagPanel.Controls.Add(this.btnDisaAktar);
            this.pnlSagPanel.Controls.Add(this.btnYazdir);
            this.pnlSagPanel.Controls.Add(this.btnKapat);
            this.pnlSagPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSagPanel.Location = new System.Drawing.Point(644, 0);
            this.pnlSagPanel.Name = "pnlSagPanel";
            this.pnlSagPanel.Size = new System.Drawing.Size(507, 55);
            this.pnlSagPanel.TabIndex = 0;
            // 
            // btnExceleAktar
            // 
            this.btnExceleAktar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnExceleAktar.Appearance.Options.UseFont = true;
            this.btnExceleAktar.Image = global::SyncMerkez.Properties.Resources.excel16;
            this.btnExceleAktar.Location = new System.Drawing.Point(24, 14);
            this.btnExceleAktar.Name = "btnExceleAktar";
            this.btnExceleAktar.Size = new System.Drawing.Size(105, 29);
            this.btnExceleAktar.TabIndex = 3;
            this.btnExceleAktar.Text = "Excel\'e Aktar";
            this.btnExceleAktar.Click += new System.EventHandler(this.btnExceleAktar_Click);
            // 
            // btnDisaAktar
            // 
            this.btnDisaAktar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDisaAktar.Appearance.Options.UseFont = true;
            this.btnDisaAktar.Image = ((System.Drawing.Image)(resources.GetObject("btnDisaAktar.Image")));
            this.btnDisaAktar.Location = new System.Drawing.Point(146, 14);
            this.btnDisaAktar.Name = "btnDisaAktar";
            this.btnDisaAktar.Size = new System.Drawing.Size(105, 29);
            this.btnDisaAktar.TabIndex = 2;
            this.btnDisaAktar.Text = "Dışarı Al";
            this.btnDisaAktar.Click += new System.EventHandler(this.btnDisaAktar_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYazdir.Appearance.Options.UseFont = true;
            this.btnYazdir.Image = ((System.Drawing.Image)(resources.GetObject("btnYazdir.Image")));
            this.btnYazdir.Location = new System.Drawing.Point(268, 14);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(105, 29);
            this.btnYazdir.TabIndex = 1;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnKapat.Location = new System.Drawing.Point(390, 14);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(105, 29);
            this.btnKapat.TabIndex = 0;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // mnMenu
            // 
            this.mnMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSaveLayout,
            this.mnResetLayout});
            this.mnMenu.Name = "mnMenu";
            this.mnMenu.Size = new System.Drawing.Size(172, 48);
            // 
            // mnSaveLayout
            // 
            this.mnSaveLayout.Name = "mnSaveLayout";
            this.mnSaveLayout.Size = new System.Drawing.Size(171, 22);
            this.mnSaveLayout.Text = "Görünümü Kaydet";
            this.mnSaveLayout.Click += new System.EventHandler(this.mnSaveLayout_Click);
            // 
            // mnResetLayout
            // 
            this.mnResetLayout.Name = "mnResetLayout";
            this.mnResetLayout.Size = new System.Drawing.Size(171, 22);
            this.mnResetLayout.Text = "Görünümü Sıfırla";
            this.mnResetLayout.Click += new System.EventHandler(this.mnResetLayout_Click);
            // 
            // clmFireFarkiMaliyeti
            // 
            this.clmFireFarkiMaliyeti.Caption = "Fire Farki Maliyeti";
            this.clmFireFarkiMaliyeti.DisplayFormat.FormatString = "n2";
            this.clmFireFarkiMaliyeti.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmFireFarkiMaliyeti.FieldName = "FireFarkiMaliyeti";
            this.clmFireFarkiMaliyeti.Name = "clmFireFarkiMaliyeti";
            // 
            // FrmSaticiBazliFireRaporuListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1151, 468);
            this.Controls.Add(this.gcRapor);
            this.Controls.Add(this.pnlAltPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSaticiBazliFireRaporuListe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Satıcı Bazlı Analiz Raporu";
            this.Shown += new System.EventHandler(this.FrmFireAnalizRaporu_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gcRapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRapor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAltPanel)).EndInit();
            this.pnlAltPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSol)).EndInit();
            this.pnlSol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSagPanel)).EndInit();
            this.pnlSagPanel.ResumeLayout(false);
            this.mnMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcRapor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRapor;
        private DevExpress.XtraEditors.PanelControl pnlAltPanel;
        private DevExpress.XtraEditors.PanelControl pnlSagPanel;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraGrid.Columns.GridColumn clmDepoNo;
        private DevExpress.XtraGrid.Columns.GridColumn clmDepoAdi;
        private DevExpress.XtraGrid.Columns.GridColumn clmToplamGirisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn clmFire;
        private DevExpress.XtraGrid.Columns.GridColumn clmFireDagilimi;
        private DevExpress.XtraEditors.SimpleButton btnDisaAktar;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKoduStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmDepoNoDepoAdi;
        private DevExpress.XtraGrid.Columns.GridColumn clmCariGirisMiktari;
        private System.Windows.Forms.ContextMenuStrip mnMenu;
        private System.Windows.Forms.ToolStripMenuItem mnSaveLayout;
        private System.Windows.Forms.ToolStripMenuItem mnResetLayout;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmCari;
        private DevExpress.XtraEditors.PanelControl pnlSol;
        private DevExpress.XtraEditors.SimpleButton btnTumunuKapat;
        private DevExpress.XtraEditors.SimpleButton btnTümünüAc;
        private DevExpress.XtraGrid.Columns.GridColumn clmFireFarkiMaliyeti;
        private DevExpress.XtraGrid.Columns.GridColumn clmFireFarkiMaliyet;
        private DevExpress.XtraEditors.SimpleButton btnExceleAktar;
    }
}
