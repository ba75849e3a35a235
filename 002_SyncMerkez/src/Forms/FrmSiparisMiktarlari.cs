/*
 * Collects an order group, a set of branches and a date, then fills the parameters of a Crystal
 * Reports report and opens it in a viewer window under the same MDI parent. The constructor loads
 * the branch list and sets the date from the server. The Shown handler loads the order groups and
 * closes the form if there are none. The branch list and the "all branches" checkbox each change
 * the other, and they share the subeSecimIslemi flag so that changes made in code do not call back
 * into the other handler.
 */
using System.Windows.Forms;
using System;
using System.Data;
using SyncMerkez.Classes;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace SyncMerkez.Forms
{
    public class FrmSiparisMiktarlari : Form
    {
        private Label lblTarih;
        private DateTimePicker dtpTarih;
        private Button btnKapat;
        private Button btnRaporla;
        private Label lblSube;
        private CheckedListBox clbSube;
        private CheckBox chbTumSubeler;
        private ComboBox cmbSiparisGrubu;
        private Label lblSiparisGrubu;
        private TextBox txtSubeFiltresi;
        /// <summary>
        /// Re-entrancy guard shared by clbSube_ItemCheck and chbTumSubeler_CheckedChanged; while it
        /// is true, changes made in code to either control are ignored by the other handler.
        /// </summary>
        private bool subeSecimIslemi = false;
        private System.ComponentModel.IContainer components = null;

        public FrmSiparisMiktarlari()
        {
            InitializeComponent();
            SubeleriYukle();
            
            dtpTarih.Value = SqlHelper.GetServerToday(true);
        }

        private void SubeleriYukle()
        {
            DataTable dtSube = SqlHelper.SubeleriAl(false);

            foreach (DataRow row in dtSube.Rows)
            {
                // Each entry keeps the branch name for display and SubeNo as Value;
                // btnRaporla_Click joins these Values into the branch parameter.
                clbSube.Items.Add(new ListItem(row["SubeAdi"].ToString(), row["SubeNo"]));
            }
        }

        private bool SiparisGruplariniYukle()
        {
            DataTable tbGruplar = SqlHelper.SiparisGruplariniAl();
            foreach (DataRow row in tbGruplar.Rows)
            {
                cmbSiparisGrubu.Items.Add(new ListItem(row["GrupIsmi"].ToString(), row["GrupId"]));
            }

            // A false result makes FrmSiparisMiktarlari_Shown warn the user and close the form.
            return cmbSiparisGrubu.Items.Count > 0;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            if (clbSube.CheckedItems.Count == 0)
            {
                MessageBox.Show("En az bir şube seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {                    
                // The wait cursor and DoEvents let the form repaint before the report is built on
                // the UI thread.
                Cursor.Current = Cursors.WaitCursor;

                Application.DoEvents();
                
                try
                {    
                    Raporlar.SiparisMiktarlari oSiparisMiktarlari = new Raporlar.SiparisMiktarlari();

                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(Ayarlar.SyncConnStr);
                    // Logon info from the sync connection string is applied to the report before
                    // any parameter is set.
                    CommonHelper.CRApplyLogOnInfo(oSiparisMiktarlari, builder);

                    oSiparisMiktarlari.ParameterFields["@SysVeritabaniAdi"].CurrentValues.Clear();
                    ParameterDiscreteValue paramSysVeritabaniAdi = new ParameterDiscreteValue();
                    paramSysVeritabaniAdi.Value = Ayarlar.MikroSysVeritabaniAdi;
                    oSiparisMiktarlari.ParameterFields["@SysVeritabaniAdi"].CurrentValues.Add(paramSysVeritabaniAdi);

                    oSiparisMiktarlari.ParameterFields["@VeritabaniKodu"].CurrentValues.Clear();
                    ParameterDiscreteValue paramVeritabaniKodu = new ParameterDiscreteValue();
                    paramVeritabaniKodu.Value = Ayarlar.VeritabaniKodu;
                    oSiparisMiktarlari.ParameterFields["@VeritabaniKodu"].CurrentValues.Add(paramVeritabaniKodu);

                    oSiparisMiktarlari.ParameterFields["@Tarih"].CurrentValues.Clear();
                    ParameterDiscreteValue paramTarih = new ParameterDiscreteValue();
                    // Drops the time of day, so a pick at 14:30 is sent as 00:00 of the same day.
                    paramTarih.Value = new DateTime(dtpTarih.Value.Year, dtpTarih.Value.Month, dtpTarih.Value.Day, 0, 0, 0);
                    oSiparisMiktarlari.ParameterFields["@Tarih"].CurrentValues.Add(paramTarih);

                    oSiparisMiktarlari.ParameterFields["@GrupID"].CurrentValues.Clear();
                    ParameterDiscreteValue paramGrupId = new ParameterDiscreteValue();
                    // SelectedItem is not null here because the Shown handler selects index 0 or
                    // closes the form.
                    paramGrupId.Value = Convert.ToInt32((cmbSiparisGrubu.SelectedItem as ListItem).Value);
                    oSiparisMiktarlari.ParameterFields["@GrupID"].CurrentValues.Add(paramGrupId);

                    oSiparisMiktarlari.ParameterFields["@SubeKriteri"].CurrentValues.Clear();
                    ParameterDiscreteValue paramSubeKriteri = new ParameterDiscreteValue();
                    // True means the report filters by the branch list below, and false means no
                    // branch filter.
                    paramSubeKriteri.Value = !chbTumSubeler.Checked;
                    oSiparisMiktarlari.ParameterFields["@SubeKriteri"].CurrentValues.Add(paramSubeKriteri);

                    string subeNo = string.Empty;

                    if (chbTumSubeler.Checked)
                    {
                        // "-1" is sent when all branches are wanted, in place of a list.
                        subeNo = "-1";
                    }
                    else
                    {
                        // Builds a list with a leading comma and then strips it; checked values 3
                        // and 7 give ",3,7" and then "3,7". The check at the top of this method
                        // guarantees at least one item, so Substring(1) always has text to work
                        // on.
                        foreach (ListItem item in clbSube.CheckedItems)
                        {
                            subeNo += "," + item.Value;
                        }
                        subeNo = subeNo.Substring(1);
                    }

                    oSiparisMiktarlari.ParameterFields["@SubeNumaralari"].CurrentValues.Clear();
                    ParameterDiscreteValue paramSubeNumaralari = new ParameterDiscreteValue();
                    paramSubeNumaralari.Value = subeNo;
                    oSiparisMiktarlari.ParameterFields["@SubeNumaralari"].CurrentValues.Add(paramSubeNumaralari);

                    // SirketIsmi and GrupIsmi are looked up by name without the "@" prefix, unlike
                    // the parameters above.
                    oSiparisMiktarlari.ParameterFields["SirketIsmi"].CurrentValues.Clear();
                    ParameterDiscreteValue paramSirketIsmi = new ParameterDiscreteValue();
                    paramSirketIsmi.Value = Ayarlar.SirketIsmi;
                    oSiparisMiktarlari.ParameterFields["SirketIsmi"].CurrentValues.Add(paramSirketIsmi);

                    oSiparisMiktarlari.ParameterFields["GrupIsmi"].CurrentValues.Clear();
                    ParameterDiscreteValue paramGrupIsmi = new ParameterDiscreteValue();
                    paramGrupIsmi.Value = (cmbSiparisGrubu.SelectedItem as ListItem).Text;
                    oSiparisMiktarlari.ParameterFields["GrupIsmi"].CurrentValues.Add(paramGrupIsmi);


                    FrmRaporGoruntuleyici frmRapor = new FrmRaporGoruntuleyici("SİPARİŞ MİKTARLARI", false);
                    // The viewer shares this form's MDI parent, so it opens as a sibling window
                    // and not as a child of this form.
                    frmRapor.MdiParent = this.MdiParent;
                    frmRapor.crystalReportViewer1.ReportSource = oSiparisMiktarlari;

                    Application.DoEvents();

                    frmRapor.Show();
                }
                catch (Exception ex)
                {
                    // The cursor is reset before the message box so the error is not shown under a
                    // wait cursor.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CommonHelper.WriteLog("btnRaporla_Click()", string.Format("HATA : {0}", ex.Message));
                }
            }
        }

        private void clbSube_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (subeSecimIslemi) return;

            subeSecimIslemi = true;

            // ItemCheck fires before the new state is applied. With 5 branches and 4 already
            // checked, checking the fifth gives 4+1 == 5, which ticks "all branches". Any uncheck
            // clears it.
            if (e.NewValue == CheckState.Checked)
                chbTumSubeler.Checked = clbSube.CheckedItems.Count + 1 == clbSube.Items.Count; //Check event'i gerçekleşmediği için işaretlenemiş şube sayısına bir eklenmeli
            else
                chbTumSubeler.Checked = false;

            subeSecimIslemi = false;
            // Focus goes back to the filter box so the user can type the next branch name straight
            // away.
            txtSubeFiltresi.Focus();
        }

        private void chbTumSubeler_CheckedChanged(object sender, EventArgs e)
        {
            if (subeSecimIslemi) return;

            subeSecimIslemi = true;

            // Each SetItemChecked raises ItemCheck, and the flag stops that handler from
            // recomputing chbTumSubeler for every item.
            for (int i = 0; i < clbSube.Items.Count; i++)
                clbSube.SetItemChecked(i, chbTumSubeler.Checked);

            subeSecimIslemi = false;
        }

        private void FrmSiparisMiktarlari_Shown(object sender, EventArgs e)
        {
            if (SiparisGruplariniYukle())
            {
                // Selecting the first group means the report always has a group to read.
                cmbSiparisGrubu.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("Tanımlı sipariş grubu bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        private void txtSubeFiltresi_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clbSube.Items.Count; i++)
            {
                // Both sides are uppercased with the local culture and only the filter is trimmed;
                // an empty filter matches the first item and scrolls back to the top.
                if ((clbSube.Items[i] as ListItem).Text.ToUpper(Ayarlar.LocalCultureInfo).Contains(txtSubeFiltresi.Text.Trim().ToUpper(Ayarlar.LocalCultureInfo)))
                {
                    // Only scrolls the first match into view; nothing is selected, checked or
                    // hidden.
                    clbSube.TopIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose and not from a finalizer,
        /// then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also connects every event handler used above, including Shown,
        /// ItemCheck, CheckedChanged and TextChanged, and sets Raporla as the Enter button and
        /// Kapat as the Escape button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSiparisMiktarlari));
            this.lblTarih = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.lblSube = new System.Windows.Forms.Label();
            this.clbSube = new System.Windows.Forms.CheckedListBox();
            this.chbTumSubeler = new System.Windows.Forms.CheckBox();
            this.cmbSiparisGrubu = new System.Windows.Forms.ComboBox();
            this.lblSiparisGrubu = new System.Windows.Forms.Label();
            this.txtSubeFiltresi = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblTarih
            // 
            this.lblTarih.AutoSize = true;
            this.lblTarih.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarih.Location = new System.Drawing.Point(231, 160);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new System.Drawing.Size(37, 14);
            this.lblTarih.TabIndex = 6;
            this.lblTarih.Text = "Tarih";
            // 
            // dtpTarih
            // 
            this.dtpTarih.Location = new System.Drawing.Point(324, 156);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(327, 22);
            this.dtpTarih.TabIndex = 7;
            // 
            // btnKapat
            // 
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKapat.Location = new System.Drawing.Point(546, 184);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(105, 29);
            this.btnKapat.TabIndex = 9;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRaporla.Location = new System.Drawing.Point(435, 184);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(105, 29);
            this.btnRaporla.TabIndex = 8;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = true;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // lblSube
            // 
            this.lblSube.AutoSize = true;
            this.lblSube.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSube.Location = new System.Drawing.Point(230, 43);
            this.lblSube.Name = "lblSube";
            this.lblSube.Size = new System.Drawing.Size(38, 14);
            this.lblSube.TabIndex = 2;
            this.lblSube.Text = "Şube";
            // 
            // clbSube
            // 
            this.clbSube.CheckOnClick = true;
            this.clbSube.FormattingEnabled = true;
            this.clbSube.Location = new System.Drawing.Point(324, 61);
            this.clbSube.Name = "clbSube";
            this.clbSube.Size = new System.Drawing.Size(327, 89);
            this.clbSube.TabIndex = 4;
            this.clbSube.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbSube_ItemCheck);
            // 
            // chbTumSubeler
            // 
            this.chbTumSubeler.AutoSize = true;
            this.chbTumSubeler.Location = new System.Drawing.Point(658, 61);
            this.chbTumSubeler.Name = "chbTumSubeler";
            this.chbTumSubeler.Size = new System.Drawing.Size(96, 18);
            this.chbTumSubeler.TabIndex = 5;
            this.chbTumSubeler.Text = "Tüm Şubeler";
            this.chbTumSubeler.UseVisualStyleBackColor = true;
            this.chbTumSubeler.CheckedChanged += new System.EventHandler(this.chbTumSubeler_CheckedChanged);
            // 
            // cmbSiparisGrubu
            // 
            this.cmbSiparisGrubu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSiparisGrubu.FormattingEnabled = true;
            this.cmbSiparisGrubu.Location = new System.Drawing.Point(324, 12);
            this.cmbSiparisGrubu.Name = "cmbSiparisGrubu";
            this.cmbSiparisGrubu.Size = new System.Drawing.Size(328, 22);
            this.cmbSiparisGrubu.TabIndex = 1;
            // 
            // lblSiparisGrubu
            // 
            this.lblSiparisGrubu.AutoSize = true;
            this.lblSiparisGrubu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSiparisGrubu.Location = new System.Drawing.Point(230, 15);
            this.lblSiparisGrubu.Name = "lblSiparisGrubu";
            this.lblSiparisGrubu.Size = new System.Drawing.Size(88, 14);
            this.lblSiparisGrubu.TabIndex = 0;
            this.lblSiparisGrubu.Text = "Sipariş Grubu";
            // 
            // txtSubeFiltresi
            // 
            this.txtSubeFiltresi.Location = new System.Drawing.Point(324, 40);
            this.txtSubeFiltresi.Name = "txtSubeFiltresi";
            this.txtSubeFiltresi.Size = new System.Drawing.Size(327, 22);
            this.txtSubeFiltresi.TabIndex = 3;
            this.txtSubeFiltresi.TextChanged += new System.EventHandler(this.txtSubeFiltresi_TextChanged);
            // 
            // FrmSiparisMiktarlari
            // 
            this.AcceptButton = this.btnRaporla;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnKapat;
            this.ClientSize = new System.Drawing.Size(984, 301);
            this.Controls.Add(this.txtSubeFiltresi);
            this.Controls.Add(this.lblSiparisGrubu);
            this.Controls.Add(this.cmbSiparisGrubu);
            this.Controls.Add(this.chbTumSubeler);
            this.Controls.Add(this.clbSube);
            this.Controls.Add(this.lblSube);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnRaporla);
            this.Controls.Add(this.dtpTarih);
            this.Controls.Add(this.lblTarih);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSiparisMiktarlari";
            this.ShowIcon = false;
            this.Text = "Grup Bazında Sipariş Miktarları";
            this.Shown += new System.EventHandler(this.FrmSiparisMiktarlari_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
