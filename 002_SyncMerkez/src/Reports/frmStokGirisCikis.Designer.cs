namespace SyncMerkez.Reports
{
    partial class frmStokGirisCikis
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.cmbDepo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnRaporla = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmKategori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReyon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAnaGrup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAltGrup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMarka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDevirMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDonemIciGiris = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDonemIciCikis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDonemSonuKalan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmGuncel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDonemIciSatisMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDonemIciSatis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDonemIciSatisVergi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDonemIciSatisNetTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblLoading = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtBarkod);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dateEdit2);
            this.panelControl1.Controls.Add(this.dateEdit1);
            this.panelControl1.Controls.Add(this.cmbDepo);
            this.panelControl1.Controls.Add(this.btnExcel);
            this.panelControl1.Controls.Add(this.btnRaporla);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(878, 56);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(422, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Barkod";
            // 
            // txtBarkod
            // 
            this.txtBarkod.Location = new System.Drawing.Point(422, 27);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(166, 20);
            this.txtBarkod.TabIndex = 12;
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(298, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Dönem Bitiş";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(192, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Dönem Başlangıç";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Depo";
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(298, 27);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Size = new System.Drawing.Size(100, 20);
            this.dateEdit2.TabIndex = 7;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(192, 27);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Size = new System.Drawing.Size(100, 20);
            this.dateEdit1.TabIndex = 6;
            // 
            // cmbDepo
            // 
            this.cmbDepo.Location = new System.Drawing.Point(12, 27);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDepo.Size = new System.Drawing.Size(146, 20);
            this.cmbDepo.TabIndex = 4;
            this.cmbDepo.Tag = "Depo";
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(750, 13);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(67, 34);
            this.btnExcel.TabIndex = 1;
            this.btnExcel.Text = "Excel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Location = new System.Drawing.Point(622, 12);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(94, 34);
            this.btnRaporla.TabIndex = 0;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 56);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(878, 394);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmKategori,
            this.clmReyon,
            this.clmAnaGrup,
            this.clmAltGrup,
            this.clmMarka,
            this.clmKod,
            this.clmStokIsmi,
            this.clmDevirMiktar,
            this.clmDonemIciGiris,
            this.clmDonemIciCikis,
            this.clmDonemSonuKalan,
            this.clmGuncel,
            this.clmDonemIciSatisMiktar,
            this.clmDonemIciSatis,
            this.clmDonemIciSatisVergi,
            this.clmDonemIciSatisNetTutar});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // clmKategori
            // 
            this.clmKategori.Caption = "Kategori";
            this.clmKategori.FieldName = "Kategori";
            this.clmKategori.Name = "clmKategori";
            this.clmKategori.Visible = true;
            this.clmKategori.VisibleIndex = 0;
            this.clmKategori.Width = 101;
            // 
            // clmReyon
            // 
            this.clmReyon.Caption = "Reyon";
            this.clmReyon.FieldName = "Reyon";
            this.clmReyon.Name = "clmReyon";
            this.clmReyon.Visible = true;
            this.clmReyon.VisibleIndex = 1;
            this.clmReyon.Width = 125;
            // 
            // clmAnaGrup
            // 
            this.clmAnaGrup.Caption = "Ana Grup";
            this.clmAnaGrup.FieldName = "AnaGrup";
            this.clmAnaGrup.Name = "clmAnaGrup";
            this.clmAnaGrup.Visible = true;
            this.clmAnaGrup.VisibleIndex = 2;
            this.clmAnaGrup.Width = 111;
            // 
            // clmAltGrup
            // 
            this.clmAltGrup.Caption = "Alt Grup";
            this.clmAltGrup.FieldName = "AltGrup";
            this.clmAltGrup.Name = "clmAltGrup";
            this.clmAltGrup.Visible = true;
            this.clmAltGrup.VisibleIndex = 3;
            this.clmAltGrup.Width = 99;
            // 
            // clmMarka
            // 
            this.clmMarka.Caption = "Marka";
            this.clmMarka.FieldName = "Marka";
            this.clmMarka.Name = "clmMarka";
            this.clmMarka.Visible = true;
            this.clmMarka.VisibleIndex = 4;
            this.clmMarka.Width = 87;
            // 
            // clmKod
            // 
            this.clmKod.Caption = "Kod";
            this.clmKod.FieldName = "Kod";
            this.clmKod.Name = "clmKod";
            this.clmKod.Visible = true;
            this.clmKod.VisibleIndex = 5;
            this.clmKod.Width = 106;
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.Caption = "Stok Ismi";
            this.clmStokIsmi.FieldName = "Isim";
            this.clmStokIsmi.Name = "clmStokIsmi";
            this.clmStokIsmi.Visible = true;
            this.clmStokIsmi.VisibleIndex = 6;
            this.clmStokIsmi.Width = 175;
            // 
            // clmDevirMiktar
            // 
            this.clmDevirMiktar.AppearanceHeader.Options.UseTextOptions = true;
            this.clmDevirMiktar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmDevirMiktar.Caption = "DevirMiktar";
            this.clmDevirMiktar.DisplayFormat.FormatString = "#,##0.###";
            this.clmDevirMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDevirMiktar.FieldName = "DevirMiktar";
            this.clmDevirMiktar.Name = "clmDevirMiktar";
            this.clmDevirMiktar.Visible = true;
            this.clmDevirMiktar.VisibleIndex = 7;
            this.clmDevirMiktar.Width = 112;
            // 
            // clmDonemIciGiris
            // 
            this.clmDonemIciGiris.AppearanceHeader.Options.UseTextOptions = true;
            this.clmDonemIciGiris.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmDonemIciGiris.Caption = "D. İçi Giriş";
            this.clmDonemIciGiris.DisplayFormat.FormatString = "#,##0.0";
            this.clmDonemIciGiris.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDonemIciGiris.FieldName = "DonemIciGiris";
            this.clmDonemIciGiris.Name = "clmDonemIciGiris";
            this.clmDonemIciGiris.Visible = true;
            this.clmDonemIciGiris.VisibleIndex = 8;
            this.clmDonemIciGiris.Width = 106;
            // 
            // clmDonemIciCikis
            // 
            this.clmDonemIciCikis.AppearanceHeader.Options.UseTextOptions = true;
            this.clmDonemIciCikis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmDonemIciCikis.Caption = "D. İçi Çıkış";
            this.clmDonemIciCikis.DisplayFormat.FormatString = "#,##0.0";
            this.clmDonemIciCikis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDonemIciCikis.FieldName = "DonemIciCikis";
            this.clmDonemIciCikis.Name = "clmDonemIciCikis";
            this.clmDonemIciCikis.Visible = true;
            this.clmDonemIciCikis.VisibleIndex = 9;
            this.clmDonemIciCikis.Width = 91;
            // 
            // clmDonemSonuKalan
            // 
            this.clmDonemSonuKalan.AppearanceHeader.Options.UseTextOptions = true;
            this.clmDonemSonuKalan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmDonemSonuKalan.Caption = "Dönem Sonu";
            this.clmDonemSonuKalan.DisplayFormat.FormatString = "#,##0.0";
            this.clmDonemSonuKalan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDonemSonuKalan.FieldName = "DonemSonu";
            this.clmDonemSonuKalan.Name = "clmDonemSonuKalan";
            this.clmDonemSonuKalan.Visible = true;
            this.clmDonemSonuKalan.VisibleIndex = 10;
            this.clmDonemSonuKalan.Width = 92;
            // 
            // clmGuncel
            // 
            this.clmGuncel.AppearanceHeader.Options.UseTextOptions = true;
            this.clmGuncel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmGuncel.Caption = "Güncel";
            this.clmGuncel.DisplayFormat.FormatString = "#,##0.0";
            this.clmGuncel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmGuncel.FieldName = "Guncel";
            this.clmGuncel.Name = "clmGuncel";
            this.clmGuncel.Visible = true;
            this.clmGuncel.VisibleIndex = 11;
            this.clmGuncel.Width = 74;
            // 
            // clmDonemIciSatisMiktar
            // 
            this.clmDonemIciSatisMiktar.AppearanceHeader.Options.UseTextOptions = true;
            this.clmDonemIciSatisMiktar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmDonemIciSatisMiktar.Caption = "D. İçi Satış Miktar";
            this.clmDonemIciSatisMiktar.DisplayFormat.FormatString = "#,##0.0";
            this.clmDonemIciSatisMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDonemIciSatisMiktar.FieldName = "DonemIciSatisMiktar";
            this.clmDonemIciSatisMiktar.Name = "clmDonemIciSatisMiktar";
            this.clmDonemIciSatisMiktar.Visible = true;
            this.clmDonemIciSatisMiktar.VisibleIndex = 12;
            this.clmDonemIciSatisMiktar.Width = 97;
            // 
            // clmDonemIciSatis
            // 
            this.clmDonemIciSatis.AppearanceHeader.Options.UseTextOptions = true;
            this.clmDonemIciSatis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmDonemIciSatis.Caption = "D. İçi Satış Tutar";
            this.clmDonemIciSatis.DisplayFormat.FormatString = "n2";
            this.clmDonemIciSatis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDonemIciSatis.FieldName = "DonemIciSatisTutar";
            this.clmDonemIciSatis.Name = "clmDonemIciSatis";
            this.clmDonemIciSatis.Visible = true;
            this.clmDonemIciSatis.VisibleIndex = 13;
            this.clmDonemIciSatis.Width = 83;
            // 
            // clmDonemIciSatisVergi
            // 
            this.clmDonemIciSatisVergi.AppearanceHeader.Options.UseTextOptions = true;
            this.clmDonemIciSatisVergi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmDonemIciSatisVergi.Caption = "D. İçi Satış Vergi";
            this.clmDonemIciSatisVergi.DisplayFormat.FormatString = "n2";
            this.clmDonemIciSatisVergi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDonemIciSatisVergi.FieldName = "DonemIciSatisVergi";
            this.clmDonemIciSatisVergi.Name = "clmDonemIciSatisVergi";
            this.clmDonemIciSatisVergi.Visible = true;
            this.clmDonemIciSatisVergi.VisibleIndex = 14;
            this.clmDonemIciSatisVergi.Width = 62;
            // 
            // clmDonemIciSatisNetTutar
            // 
            this.clmDonemIciSatisNetTutar.AppearanceHeader.Options.UseTextOptions = true;
            this.clmDonemIciSatisNetTutar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmDonemIciSatisNetTutar.Caption = "D. İçi Satış Net";
            this.clmDonemIciSatisNetTutar.DisplayFormat.FormatString = "n2";
            this.clmDonemIciSatisNetTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDonemIciSatisNetTutar.FieldName = "DonemIciSatisNetTutar";
            this.clmDonemIciSatisNetTutar.Name = "clmDonemIciSatisNetTutar";
            this.clmDonemIciSatisNetTutar.Visible = true;
            this.clmDonemIciSatisNetTutar.VisibleIndex = 15;
            this.clmDonemIciSatisNetTutar.Width = 82;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel (xlsx)|*.xlsx|Old Excel|*.xls";
            this.saveFileDialog1.Title = "Excel Olarak Kaydet";
            // 
            // lblLoading
            // 
            this.lblLoading.Appearance.Options.UseTextOptions = true;
            this.lblLoading.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLoading.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoading.Location = new System.Drawing.Point(0, 0);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(878, 450);
            this.lblLoading.TabIndex = 2;
            this.lblLoading.Text = "Lütfen bekleyiniz...";
            this.lblLoading.Visible = false;
            // 
            // frmStokGirisCikis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 450);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblLoading);
            this.Name = "frmStokGirisCikis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stok Giriş-Çıkış";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStokGirisCikis_FormClosing);
            this.Load += new System.EventHandler(this.frmStokKartlari_Load);
            this.Shown += new System.EventHandler(this.frmStokKartlari_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRaporla;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmDevirMiktar;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepo;
        private DevExpress.XtraGrid.Columns.GridColumn clmDonemIciGiris;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn clmDonemIciCikis;
        private DevExpress.XtraGrid.Columns.GridColumn clmKategori;
        private DevExpress.XtraGrid.Columns.GridColumn clmReyon;
        private DevExpress.XtraGrid.Columns.GridColumn clmAnaGrup;
        private DevExpress.XtraGrid.Columns.GridColumn clmAltGrup;
        private DevExpress.XtraGrid.Columns.GridColumn clmDonemSonuKalan;
        private DevExpress.XtraGrid.Columns.GridColumn clmGuncel;
        private DevExpress.XtraGrid.Columns.GridColumn clmMarka;
        private DevExpress.XtraGrid.Columns.GridColumn clmDonemIciSatis;
        private DevExpress.XtraGrid.Columns.GridColumn clmDonemIciSatisVergi;
        private DevExpress.XtraGrid.Columns.GridColumn clmDonemIciSatisNetTutar;
        private DevExpress.XtraGrid.Columns.GridColumn clmDonemIciSatisMiktar;
        private DevExpress.XtraEditors.LabelControl lblLoading;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtBarkod;
    }
}
