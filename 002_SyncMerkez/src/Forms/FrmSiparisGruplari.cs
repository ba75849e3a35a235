/*
 * Lists order groups in a grid and lets the user add, update or delete them, each group having a
 * name and a source depot picked from a combo box. The constructor loads the depots and binds the
 * grid through SqlHelper. Clicking a grid row switches the form into update mode: it sets
 * btnKaydet.Tag to "UPDATE", stores the row's id in grupID and copies the row's name and depot
 * into the panel. AlanlariTemizle returns the form to insert mode. btnKaydet_Click reads the Tag
 * to choose between insert and update, then reloads the grid.
 */
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyncMerkez.Forms;

public class FrmSiparisGruplari : Form
{
    /// <summary>
    /// Id of the row last clicked in the grid, used by update and delete; it is not reset when the
    /// form returns to insert mode.
    /// </summary>
    private int grupID;

    private Panel panel1;

    private DataGridView dgvSiparisGruplari;

    private Panel pnlGrupBilgisi;

    private TextBox txtGrupIsmi;

    private Button btnSil;

    private Label lblKaynakDepo;

    private Button btnKaydet;

    private Label lblGrupIsmi;

    private Button btnYeni;

    private ComboBox cmbKaynakDepo;

    private DataGridViewTextBoxColumn clmGrupID;

    private DataGridViewTextBoxColumn clmGrupIsmi;

    private DataGridViewTextBoxColumn clmMikroKaynakDepoNo;

    private DataGridViewTextBoxColumn clmMikroKaynakDepoIsmi;

    private System.ComponentModel.IContainer components = null;

    public FrmSiparisGruplari()
    {
        InitializeComponent();
        // The designer puts btnKaydet at 370, its update-mode slot; insert mode moves it to 481,
        // where the hidden btnSil sits.
        btnKaydet.Location = new Point(481, 40);
        DepolariYukle();
        SiparisGruplariniGetir();
    }

    private void AlanlariTemizle()
    {
        CommonHelper.ClearControls(pnlGrupBilgisi);
        btnYeni.Visible = false;
        // Tag is the mode flag read by btnKaydet_Click and the MouseDown handler.
        btnKaydet.Tag = "INSERT";
        btnKaydet.Text = "Ekle";
        btnKaydet.Location = new Point(481, 40);
        btnSil.Visible = false;
        txtGrupIsmi.Focus();
    }

    private void DepolariYukle()
    {
        DataTable depolariAl = SqlHelper.DepolariAl();
        foreach (DataRow row in depolariAl.Rows)
        {
            cmbKaynakDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
        }
        // Selects the first depot, or nothing (-1) when no depots came back.
        cmbKaynakDepo.SelectedIndex = ((cmbKaynakDepo.Items.Count > 0) ? 0 : (-1));
    }

    private void SiparisGruplariniGetir()
    {
        dgvSiparisGruplari.DataSource = SqlHelper.SiparisGruplariniAl();
    }

    private void btnKaydet_Click(object sender, EventArgs e)
    {
        string emptyFieldDescriptions = CommonHelper.GetEmptyFieldDescriptions(pnlGrupBilgisi);
        // A non-empty result is appended to the warning, and nothing is saved.
        if (emptyFieldDescriptions != string.Empty)
        {
            MessageBox.Show("Aşağıdaki alan(lar) boş bırakılamaz:" + emptyFieldDescriptions, "Uyarı",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        if (btnKaydet.Tag.ToString() == "UPDATE")
        {
            SqlHelper.SiparisGrubuGuncelle(grupID, txtGrupIsmi.Text,
                Convert.ToInt32((cmbKaynakDepo.SelectedItem as ListItem).Value));
        }
        else
        {
            SqlHelper.SiparisGrubuEkle(txtGrupIsmi.Text,
                Convert.ToInt32((cmbKaynakDepo.SelectedItem as ListItem).Value));
        }

        // The grid is reloaded before the fields are cleared, so the new data shows once the form
        // is back in insert mode.
        SiparisGruplariniGetir();
        AlanlariTemizle();
    }

    private void btnSil_Click(object sender, EventArgs e)
    {
        try
        {
            // If the delete or reload throws, the message is shown, and the fields are still
            // cleared below.
            SqlHelper.SiparisGrubuSil(grupID);
            SiparisGruplariniGetir();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        AlanlariTemizle();
    }

    private void btnYeni_Click(object sender, EventArgs e)
    {
        AlanlariTemizle();
    }

    private void dgvSiparisGruplari_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
        {
            DataGridView.HitTestInfo hitTestInfo = dgvSiparisGruplari.HitTest(e.X, e.Y);
            dgvSiparisGruplari.ClearSelection();
            // This handler is also attached to the panel's MouseDown, so a click on the panel, or
            // on a grid spot outside any row, leaves update mode.
            if (sender == pnlGrupBilgisi || hitTestInfo.RowIndex < 0)
            {
                if (btnKaydet.Tag.ToString() == "UPDATE")
                {
                    AlanlariTemizle();
                }

                return;
            }

            dgvSiparisGruplari.Rows[hitTestInfo.RowIndex].Selected = true;
            btnYeni.Visible = true;
            btnKaydet.Tag = "UPDATE";
            btnKaydet.Text = "Güncelle";
            // Kaydet moves left to 370 to make room for the now-visible Sil button at 481.
            btnKaydet.Location = new Point(370, 40);
            btnSil.Visible = true;
            // The id and depot number come from columns that are bound but hidden (Visible =
            // false).
            grupID = Convert.ToInt32(dgvSiparisGruplari.SelectedRows[0].Cells["clmGrupID"].FormattedValue);
            txtGrupIsmi.Text = dgvSiparisGruplari.SelectedRows[0].Cells["clmGrupIsmi"].FormattedValue.ToString().Trim();
            ListItem.ChangeSelectedValue(cmbKaynakDepo,
                Convert.ToInt32(dgvSiparisGruplari.SelectedRows[0].Cells["clmMikroKaynakDepoNo"].FormattedValue));
        }
    }

    private void dgvSiparisGruplari_Paint(object sender, PaintEventArgs e)
    {
        // Runs on every paint of the grid and of the panel, since both Paint events use this
        // handler.
        for (int i = 0; i < dgvSiparisGruplari.RowCount; i++)
        {
            dgvSiparisGruplari.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// btnKaydet is set as AcceptButton, so pressing Enter runs btnKaydet_Click in whichever mode
    /// the Tag holds.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSiparisGruplari));
        this.panel1 = new System.Windows.Forms.Panel();
        this.dgvSiparisGruplari = new System.Windows.Forms.DataGridView();
        this.pnlGrupBilgisi = new System.Windows.Forms.Panel();
        this.cmbKaynakDepo = new System.Windows.Forms.ComboBox();
        this.btnYeni = new System.Windows.Forms.Button();
        this.txtGrupIsmi = new System.Windows.Forms.TextBox();
        this.btnSil = new System.Windows.Forms.Button();
        this.lblKaynakDepo = new System.Windows.Forms.Label();
        this.btnKaydet = new System.Windows.Forms.Button();
        this.lblGrupIsmi = new System.Windows.Forms.Label();
        this.clmGrupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.clmGrupIsmi = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.clmMikroKaynakDepoNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.clmMikroKaynakDepoIsmi = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvSiparisGruplari)).BeginInit();
        this.pnlGrupBilgisi.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.dgvSiparisGruplari);
        this.panel1.Controls.Add(this.pnlGrupBilgisi);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(598, 361);
        this.panel1.TabIndex = 0;
        // 
        // dgvSiparisGruplari
        // 
        this.dgvSiparisGruplari.AllowUserToAddRows = false;
        this.dgvSiparisGruplari.AllowUserToDeleteRows = false;
        this.dgvSiparisGruplari.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dgvSiparisGruplari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvSiparisGruplari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.clmGrupID,
        this.clmGrupIsmi,
        this.clmMikroKaynakDepoNo,
        this.clmMikroKaynakDepoIsmi});
        this.dgvSiparisGruplari.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgvSiparisGruplari.Location = new System.Drawing.Point(0, 75);
        this.dgvSiparisGruplari.Name = "dgvSiparisGruplari";
        this.dgvSiparisGruplari.ReadOnly = true;
        this.dgvSiparisGruplari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgvSiparisGruplari.Size = new System.Drawing.Size(598, 286);
        this.dgvSiparisGruplari.TabIndex = 1;
        this.dgvSiparisGruplari.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvSiparisGruplari_Paint);
        this.dgvSiparisGruplari.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvSiparisGruplari_MouseDown);
        // 
        // pnlGrupBilgisi
        // 
        this.pnlGrupBilgisi.Controls.Add(this.cmbKaynakDepo);
        this.pnlGrupBilgisi.Controls.Add(this.btnYeni);
        this.pnlGrupBilgisi.Controls.Add(this.txtGrupIsmi);
        this.pnlGrupBilgisi.Controls.Add(this.btnSil);
        this.pnlGrupBilgisi.Controls.Add(this.lblKaynakDepo);
        this.pnlGrupBilgisi.Controls.Add(this.btnKaydet);
        this.pnlGrupBilgisi.Controls.Add(this.lblGrupIsmi);
        this.pnlGrupBilgisi.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlGrupBilgisi.Location = new System.Drawing.Point(0, 0);
        this.pnlGrupBilgisi.Name = "pnlGrupBilgisi";
        this.pnlGrupBilgisi.Size = new System.Drawing.Size(598, 75);
        this.pnlGrupBilgisi.TabIndex = 0;
        this.pnlGrupBilgisi.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvSiparisGruplari_Paint);
        this.pnlGrupBilgisi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvSiparisGruplari_MouseDown);
        // 
        // cmbKaynakDepo
        // 
        this.cmbKaynakDepo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cmbKaynakDepo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cmbKaynakDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbKaynakDepo.FormattingEnabled = true;
        this.cmbKaynakDepo.Location = new System.Drawing.Point(386, 12);
        this.cmbKaynakDepo.Name = "cmbKaynakDepo";
        this.cmbKaynakDepo.Size = new System.Drawing.Size(200, 22);
        this.cmbKaynakDepo.TabIndex = 3;
        this.cmbKaynakDepo.Tag = "Veritabanı";
        // 
        // btnYeni
        // 
        this.btnYeni.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.btnYeni.Image = global::SyncMerkez.Properties.Resources.add_icon;
        this.btnYeni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnYeni.Location = new System.Drawing.Point(259, 40);
        this.btnYeni.Name = "btnYeni";
        this.btnYeni.Size = new System.Drawing.Size(105, 29);
        this.btnYeni.TabIndex = 4;
        this.btnYeni.Tag = "NEW";
        this.btnYeni.Text = "Yeni";
        this.btnYeni.UseVisualStyleBackColor = true;
        this.btnYeni.Visible = false;
        this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
        // 
        // txtGrupIsmi
        // 
        this.txtGrupIsmi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.txtGrupIsmi.Location = new System.Drawing.Point(96, 12);
        this.txtGrupIsmi.Name = "txtGrupIsmi";
        this.txtGrupIsmi.Size = new System.Drawing.Size(200, 22);
        this.txtGrupIsmi.TabIndex = 1;
        this.txtGrupIsmi.Tag = "Ad Soyad";
        // 
        // btnSil
        // 
        this.btnSil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.btnSil.Image = global::SyncMerkez.Properties.Resources.delete_icon;
        this.btnSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnSil.Location = new System.Drawing.Point(481, 40);
        this.btnSil.Name = "btnSil";
        this.btnSil.Size = new System.Drawing.Size(105, 29);
        this.btnSil.TabIndex = 6;
        this.btnSil.Tag = "DELETE";
        this.btnSil.Text = "Sil";
        this.btnSil.UseVisualStyleBackColor = true;
        this.btnSil.Visible = false;
        this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
        // 
        // lblKaynakDepo
        // 
        this.lblKaynakDepo.AutoSize = true;
        this.lblKaynakDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblKaynakDepo.Location = new System.Drawing.Point(302, 15);
        this.lblKaynakDepo.Name = "lblKaynakDepo";
        this.lblKaynakDepo.Size = new System.Drawing.Size(78, 14);
        this.lblKaynakDepo.TabIndex = 2;
        this.lblKaynakDepo.Text = "Kaynak Depo";
        // 
        // btnKaydet
        // 
        this.btnKaydet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.btnKaydet.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.Image")));
        this.btnKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnKaydet.Location = new System.Drawing.Point(370, 40);
        this.btnKaydet.Name = "btnKaydet";
        this.btnKaydet.Size = new System.Drawing.Size(105, 29);
        this.btnKaydet.TabIndex = 5;
        this.btnKaydet.Tag = "INSERT";
        this.btnKaydet.Text = "Ekle";
        this.btnKaydet.UseVisualStyleBackColor = true;
        this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
        // 
        // lblGrupIsmi
        // 
        this.lblGrupIsmi.AutoSize = true;
        this.lblGrupIsmi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblGrupIsmi.Location = new System.Drawing.Point(12, 15);
        this.lblGrupIsmi.Name = "lblGrupIsmi";
        this.lblGrupIsmi.Size = new System.Drawing.Size(58, 14);
        this.lblGrupIsmi.TabIndex = 0;
        this.lblGrupIsmi.Text = "Grup İsmi";
        // 
        // clmGrupID
        // 
        this.clmGrupID.DataPropertyName = "GrupID";
        this.clmGrupID.HeaderText = "Grup ID";
        this.clmGrupID.Name = "clmGrupID";
        this.clmGrupID.ReadOnly = true;
        this.clmGrupID.Visible = false;
        // 
        // clmGrupIsmi
        // 
        this.clmGrupIsmi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.clmGrupIsmi.DataPropertyName = "GrupIsmi";
        this.clmGrupIsmi.HeaderText = "Grup İsmi";
        this.clmGrupIsmi.Name = "clmGrupIsmi";
        this.clmGrupIsmi.ReadOnly = true;
        this.clmGrupIsmi.Width = 83;
        // 
        // clmMikroKaynakDepoNo
        // 
        this.clmMikroKaynakDepoNo.DataPropertyName = "MikroKaynakDepoNo";
        this.clmMikroKaynakDepoNo.HeaderText = "Kaynak Depo No";
        this.clmMikroKaynakDepoNo.Name = "clmMikroKaynakDepoNo";
        this.clmMikroKaynakDepoNo.ReadOnly = true;
        this.clmMikroKaynakDepoNo.Visible = false;
        // 
        // clmMikroKaynakDepoIsmi
        // 
        this.clmMikroKaynakDepoIsmi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.clmMikroKaynakDepoIsmi.DataPropertyName = "MikroKaynakDepoIsmi";
        this.clmMikroKaynakDepoIsmi.HeaderText = "Kaynak Depo";
        this.clmMikroKaynakDepoIsmi.Name = "clmMikroKaynakDepoIsmi";
        this.clmMikroKaynakDepoIsmi.ReadOnly = true;
        // 
        // FrmSiparisGruplari
        // 
        this.AcceptButton = this.btnKaydet;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(598, 361);
        this.Controls.Add(this.panel1);
        this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "FrmSiparisGruplari";
        this.ShowIcon = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Sipariş Grupları";
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dgvSiparisGruplari)).EndInit();
        this.pnlGrupBilgisi.ResumeLayout(false);
        this.pnlGrupBilgisi.PerformLayout();
        this.ResumeLayout(false);

    }
}
