namespace SyncMerkez.Forms
{
    partial class FrmFireAnalizRaporu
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFireAnalizRaporu));
            this.gcRapor = new DevExpress.XtraGrid.GridControl();
            this.gvRapor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokKoduStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDepoNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDepoAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDepoNoDepoAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDevir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDevirTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmGirisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmGirisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDevirGirisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDevirGirisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCikisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCikisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFire = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFireTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmFireOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKalanMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKalanMaliyeti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKalanSatisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNetKarTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmOrtalamaNetKarYuzdesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlAltPanel = new DevExpress.XtraEditors.PanelControl();
            this.pnlSol = new DevExpress.XtraEditors.PanelControl();
            this.btnTumunuKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnTümünüAc = new DevExpress.XtraEditors.SimpleButton();
            this.pnlSagPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnDisaAktar = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.mnMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnResetLayout = new System.Windows.Forms.ToolStripMenuItem();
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
            this.gcRapor.Size = new System.Drawing.Size(1498, 410);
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
            this.clmDepoNo,
            this.clmDepoAdi,
            this.clmDepoNoDepoAdi,
            this.clmDevir,
            this.clmDevirTutari,
            this.clmGirisMiktari,
            this.clmGirisTutari,
            this.clmDevirGirisMiktari,
            this.clmDevirGirisTutari,
            this.clmCikisMiktari,
            this.clmCikisTutari,
            this.clmFire,
            this.clmFireTutari,
            this.clmFireOrani,
            this.clmKalanMiktar,
            this.clmKalanMaliyeti,
            this.clmKalanSatisFiyati,
            this.clmNetKarTutari,
            this.clmOrtalamaNetKarYuzdesi});
            this.gvRapor.GridControl = this.gcRapor;
            this.gvRapor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "GirisBirimFiyati", null, "(Ortalama Alış: {0:#,##0.00})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "CikisBirimFiyati", null, "(Ortalama Satış: {0:#,##0.00})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "OrtalamaBrutKarYuzdesi", null, "(Ortalama Brüt Kar: %{0:#,##0.00})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "OrtalamaNetKarYuzdesi", null, "(Ortalama Net Kar: %{0:#,##0.00})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "BrutKarTutari", null, "(Brut Kar Tutarı: {0:#,##0.00} TL)"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "NetKarTutari", null, "(Net Kar Tutarı: {0:#,##0.00} TL)"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Devir", this.clmDevir, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DevirTutari", this.clmDevirTutari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GirisMiktari", this.clmGirisMiktari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GirisTutari", this.clmGirisTutari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DevirGirisMiktari", this.clmDevirGirisMiktari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DevirGirisTutari", this.clmDevirGirisTutari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CikisMiktari", this.clmCikisMiktari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CikisTutari", this.clmCikisTutari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Fire", this.clmFire, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FireTutari", this.clmFireTutari, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "FireOrani", this.clmFireOrani, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KalanMiktar", this.clmKalanMiktar, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KalanMaliyeti", this.clmKalanMaliyeti, "{0:#,##0.00}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KalanSatisFiyati", this.clmKalanSatisFiyati, "{0:#,##0.00}")});
            this.gvRapor.Name = "gvRapor";
            this.gvRapor.OptionsBehavior.Editable = false;
            this.gvRapor.OptionsCustomization.AllowGroup = false;
            this.gvRapor.OptionsView.ShowFooter = true;
            this.gvRapor.OptionsView.ShowGroupPanel = false;
            this.gvRapor.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvRapor_PopupMenuShowing);
            this.gvRapor.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvRapor_CustomSummaryCalculate);
            this.gvRapor.GroupRowExpanded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.gvRapor_GroupRowExpanded);
            // 
            // clmStokKodu
            // 
            this.clmStokKodu.Caption = "Stok Kodu";
            this.clmStokKodu.FieldName = "StokKodu";
            this.clmStokKodu.Name = "clmStokKodu";
            this.clmStokKodu.Visible = true;
            this.clmStokKodu.VisibleIndex = 0;
            this.clmStokKodu.Width = 81;
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.Caption = "Stok İsmi";
            this.clmStokIsmi.FieldName = "StokIsmi";
            this.clmStokIsmi.Name = "clmStokIsmi";
            this.clmStokIsmi.Visible = true;
            this.clmStokIsmi.VisibleIndex = 1;
            this.clmStokIsmi.Width = 81;
            // 
            // clmStokKoduStokIsmi
            // 
            this.clmStokKoduStokIsmi.Caption = "Stok Açıklaması";
            this.clmStokKoduStokIsmi.FieldName = "StokKoduStokIsmi";
            this.clmStokKoduStokIsmi.Name = "clmStokKoduStokIsmi";
            this.clmStokKoduStokIsmi.Visible = true;
            this.clmStokKoduStokIsmi.VisibleIndex = 2;
            this.clmStokKoduStokIsmi.Width = 101;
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
            // clmDevir
            // 
            this.clmDevir.Caption = "Devir";
            this.clmDevir.DisplayFormat.FormatString = "n2";
            this.clmDevir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDevir.FieldName = "Devir";
            this.clmDevir.Name = "clmDevir";
            this.clmDevir.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Devir", "{0:#,##0.00}")});
            this.clmDevir.Visible = true;
            this.clmDevir.VisibleIndex = 6;
            this.clmDevir.Width = 62;
            // 
            // clmDevirTutari
            // 
            this.clmDevirTutari.Caption = "Devir Tutarı";
            this.clmDevirTutari.DisplayFormat.FormatString = "n2";
            this.clmDevirTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDevirTutari.FieldName = "DevirTutari";
            this.clmDevirTutari.Name = "clmDevirTutari";
            this.clmDevirTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DevirTutari", "{0:#,##0.00}")});
            this.clmDevirTutari.Visible = true;
            this.clmDevirTutari.VisibleIndex = 7;
            // 
            // clmGirisMiktari
            // 
            this.clmGirisMiktari.Caption = "Giriş Miktari";
            this.clmGirisMiktari.DisplayFormat.FormatString = "n2";
            this.clmGirisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmGirisMiktari.FieldName = "GirisMiktari";
            this.clmGirisMiktari.Name = "clmGirisMiktari";
            this.clmGirisMiktari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GirisMiktari", "{0:#,##0.00}")});
            this.clmGirisMiktari.Visible = true;
            this.clmGirisMiktari.VisibleIndex = 8;
            this.clmGirisMiktari.Width = 92;
            // 
            // clmGirisTutari
            // 
            this.clmGirisTutari.Caption = "Giriş Tutarı";
            this.clmGirisTutari.DisplayFormat.FormatString = "n2";
            this.clmGirisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmGirisTutari.FieldName = "GirisTutari";
            this.clmGirisTutari.Name = "clmGirisTutari";
            this.clmGirisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GirisTutari", "{0:#,##0.00}")});
            this.clmGirisTutari.Visible = true;
            this.clmGirisTutari.VisibleIndex = 9;
            this.clmGirisTutari.Width = 79;
            // 
            // clmDevirGirisMiktari
            // 
            this.clmDevirGirisMiktari.Caption = "Devir Giriş Miktarı";
            this.clmDevirGirisMiktari.DisplayFormat.FormatString = "n2";
            this.clmDevirGirisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDevirGirisMiktari.FieldName = "DevirGirisMiktari";
            this.clmDevirGirisMiktari.Name = "clmDevirGirisMiktari";
            this.clmDevirGirisMiktari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DevirGirisMiktari", "{0:#,##0.00}")});
            this.clmDevirGirisMiktari.Visible = true;
            this.clmDevirGirisMiktari.VisibleIndex = 10;
            // 
            // clmDevirGirisTutari
            // 
            this.clmDevirGirisTutari.Caption = "Devir Giriş Tutarı";
            this.clmDevirGirisTutari.DisplayFormat.FormatString = "n2";
            this.clmDevirGirisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDevirGirisTutari.FieldName = "DevirGirisTutari";
            this.clmDevirGirisTutari.Name = "clmDevirGirisTutari";
            this.clmDevirGirisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DevirGirisTutari", "{0:#,##0.00}")});
            this.clmDevirGirisTutari.Visible = true;
            this.clmDevirGirisTutari.VisibleIndex = 11;
            // 
            // clmCikisMiktari
            // 
            this.clmCikisMiktari.Caption = "Çıkış Miktarı";
            this.clmCikisMiktari.DisplayFormat.FormatString = "n2";
            this.clmCikisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmCikisMiktari.FieldName = "CikisMiktari";
            this.clmCikisMiktari.Name = "clmCikisMiktari";
            this.clmCikisMiktari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CikisMiktari", "{0:#,##0.00}")});
            this.clmCikisMiktari.Visible = true;
            this.clmCikisMiktari.VisibleIndex = 12;
            this.clmCikisMiktari.Width = 86;
            // 
            // clmCikisTutari
            // 
            this.clmCikisTutari.Caption = "Çıkış Tutarı";
            this.clmCikisTutari.DisplayFormat.FormatString = "n2";
            this.clmCikisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmCikisTutari.FieldName = "CikisTutari";
            this.clmCikisTutari.Name = "clmCikisTutari";
            this.clmCikisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CikisTutari", "{0:#,##0.00}")});
            this.clmCikisTutari.Visible = true;
            this.clmCikisTutari.VisibleIndex = 13;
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
            this.clmFire.VisibleIndex = 14;
            this.clmFire.Width = 68;
            // 
            // clmFireTutari
            // 
            this.clmFireTutari.Caption = "Fire Tutarı";
            this.clmFireTutari.DisplayFormat.FormatString = "n2";
            this.clmFireTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmFireTutari.FieldName = "FireTutari";
            this.clmFireTutari.Name = "clmFireTutari";
            this.clmFireTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FireTutari", "{0:#,##0.00}")});
            this.clmFireTutari.Visible = true;
            this.clmFireTutari.VisibleIndex = 15;
            this.clmFireTutari.Width = 82;
            // 
            // clmFireOrani
            // 
            this.clmFireOrani.Caption = "Fire Orani";
            this.clmFireOrani.DisplayFormat.FormatString = "n2";
            this.clmFireOrani.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmFireOrani.FieldName = "FireOrani";
            this.clmFireOrani.Name = "clmFireOrani";
            this.clmFireOrani.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "FireOrani", "{0:#,##0.00}")});
            this.clmFireOrani.Visible = true;
            this.clmFireOrani.VisibleIndex = 16;
            this.clmFireOrani.Width = 68;
            // 
            // clmKalanMiktar
            // 
            this.clmKalanMiktar.Caption = "Kalan Miktar";
            this.clmKalanMiktar.DisplayFormat.FormatString = "n2";
            this.clmKalanMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmKalanMiktar.FieldName = "KalanMiktar";
            this.clmKalanMiktar.Name = "clmKalanMiktar";
            this.clmKalanMiktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KalanMiktar", "{0:#,##0.00}")});
            this.clmKalanMiktar.Visible = true;
            this.clmKalanMiktar.VisibleIndex = 17;
            // 
            // clmKalanMaliyeti
            // 
            this.clmKalanMaliyeti.Caption = "Kalan Maliyet";
            this.clmKalanMaliyeti.DisplayFormat.FormatString = "n2";
            this.clmKalanMaliyeti.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmKalanMaliyeti.FieldName = "KalanMaliyeti";
            this.clmKalanMaliyeti.Name = "clmKalanMaliyeti";
            this.clmKalanMaliyeti.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KalanMaliyeti", "{0:#,##0.00}")});
            this.clmKalanMaliyeti.Visible = true;
            this.clmKalanMaliyeti.VisibleIndex = 18;
            this.clmKalanMaliyeti.Width = 74;
            // 
            // clmKalanSatisFiyati
            // 
            this.clmKalanSatisFiyati.Caption = "Kalan Satiş Fiyatı";
            this.clmKalanSatisFiyati.DisplayFormat.FormatString = "n2";
            this.clmKalanSatisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmKalanSatisFiyati.FieldName = "KalanSatisFiyati";
            this.clmKalanSatisFiyati.Name = "clmKalanSatisFiyati";
            this.clmKalanSatisFiyati.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KalanSatisFiyati", "{0:#,##0.00}")});
            this.clmKalanSatisFiyati.Visible = true;
            this.clmKalanSatisFiyati.VisibleIndex = 19;
            this.clmKalanSatisFiyati.Width = 95;
            // 
            // clmNetKarTutari
            // 
            this.clmNetKarTutari.Caption = "Net Kar Tutarı";
            this.clmNetKarTutari.DisplayFormat.FormatString = "n2";
            this.clmNetKarTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmNetKarTutari.FieldName = "NetKarTutari";
            this.clmNetKarTutari.Name = "clmNetKarTutari";
            this.clmNetKarTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NetKarTutari", "{0:#,##0.00}")});
            this.clmNetKarTutari.Visible = true;
            this.clmNetKarTutari.VisibleIndex = 20;
            this.clmNetKarTutari.Width = 86;
            // 
            // clmOrtalamaNetKarYuzdesi
            // 
            this.clmOrtalamaNetKarYuzdesi.Caption = "Ortalama Net Kar Yüzdesi";
            this.clmOrtalamaNetKarYuzdesi.DisplayFormat.FormatString = "n2";
            this.clmOrtalamaNetKarYuzdesi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmOrtalamaNetKarYuzdesi.FieldName = "OrtalamaNetKarYuzdesi";
            this.clmOrtalamaNetKarYuzdesi.Name = "clmOrtalamaNetKarYuzdesi";
            this.clmOrtalamaNetKarYuzdesi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "OrtalamaNetKarYuzdesi", "{0:#,##0.00}")});
            this.clmOrtalamaNetKarYuzdesi.Visible = true;
            this.clmOrtalamaNetKarYuzdesi.VisibleIndex = 21;
            this.clmOrtalamaNetKarYuzdesi.Width = 130;
            // 
            // pnlAltPanel
            // 
            this.pnlAltPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAltPanel.Controls.Add(this.pnlSol);
            this.pnlAltPanel.Controls.Add(this.pnlSagPanel);
            this.pnlAltPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAltPanel.Location = new System.Drawing.Point(0, 410);
            this.pnlAltPanel.Name = "pnlAltPanel";
            this.pnlAltPanel.Size = new System.Drawing.Size(1498, 58);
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
            this.pnlSol.Size = new System.Drawing.Size(268, 58);
            this.pnlSol.TabIndex = 1;
            // 
            // btnTumunuKapat
            // 
            this.btnTumunuKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTumunuKapat.Appearance.Options.UseFont = true;
            this.btnTumunuKapat.Location = new System.Drawing.Point(148, 15);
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
            this.btnTümünüAc.Location = new System.Drawing.Point(12, 15);
            this.btnTümünüAc.Name = "btnTümünüAc";
            this.btnTümünüAc.Size = new System.Drawing.Size(105, 29);
            this.btnTümünüAc.TabIndex = 0;
            this.btnTümünüAc.Text = "Tümünü Aç";
            this.btnTümünüAc.Click += new System.EventHandler(this.btnTümünüAc_Click);
            // 
            // pnlSagPanel
            // 
            this.pnlSagPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSagPanel.Controls.Add(this.btnDisaAktar);
            this.pnlSagPanel.Controls.Add(this.btnYazdir);
            this.pnlSagPanel.Controls.Add(this.btnKapat);
            this.pnlSagPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSagPanel.Location = new System.Drawing.Point(1106, 0);
            this.pnlSagPanel.Name = "pnlSagPanel";
            this.pnlSagPanel.Size = new System.Drawing.Size(392, 58);
            this.pnlSagPanel.TabIndex = 0;
            // 
            // btnDisaAktar
            // 
            this.btnDisaAktar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDisaAktar.Appearance.Options.UseFont = true;
            this.btnDisaAktar.Image = ((System.Drawing.Image)(resources.GetObject("btnDisaAktar.Image")));
            this.btnDisaAktar.Location = new System.Drawing.Point(11, 15);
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
            this.btnYazdir.Location = new System.Drawing.Point(144, 15);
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
            this.btnKapat.Location = new System.Drawing.Point(277, 15);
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
            // FrmFireAnalizRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1498, 468);
            this.Controls.Add(this.gcRapor);
            this.Controls.Add(this.pnlAltPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFireAnalizRaporu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Analiz Raporu";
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

        private DevExpress.XtraGrid.GridControl gcRapor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRapor;
        private DevExpress.XtraEditors.PanelControl pnlAltPanel;
        private DevExpress.XtraEditors.PanelControl pnlSagPanel;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmDepoNo;
        private DevExpress.XtraGrid.Columns.GridColumn clmDepoAdi;
        private DevExpress.XtraGrid.Columns.GridColumn clmDevir;
        private DevExpress.XtraGrid.Columns.GridColumn clmGirisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn clmGirisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmCikisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn clmCikisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmFire;
        private DevExpress.XtraGrid.Columns.GridColumn clmFireTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmFireOrani;
        private DevExpress.XtraGrid.Columns.GridColumn clmKalanMiktar;
        private DevExpress.XtraEditors.SimpleButton btnDisaAktar;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKoduStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmDepoNoDepoAdi;
        private DevExpress.XtraEditors.PanelControl pnlSol;
        private DevExpress.XtraEditors.SimpleButton btnTümünüAc;
        private DevExpress.XtraEditors.SimpleButton btnTumunuKapat;
        private DevExpress.XtraGrid.Columns.GridColumn clmKalanMaliyeti;
        private DevExpress.XtraGrid.Columns.GridColumn clmKalanSatisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmNetKarTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmOrtalamaNetKarYuzdesi;
        private DevExpress.XtraGrid.Columns.GridColumn clmDevirTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmDevirGirisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn clmDevirGirisTutari;
        private System.Windows.Forms.ContextMenuStrip mnMenu;
        private System.Windows.Forms.ToolStripMenuItem mnSaveLayout;
        private System.Windows.Forms.ToolStripMenuItem mnResetLayout;
    }
}
