/*
 * Manages cash register definitions per branch. On Shown the branch list is loaded (the form
 * closes if there are none), and each branch change reloads that branch's registers into the grid.
 * Clicking a grid row switches the form into update mode. The shared kasaID field and
 * btnKaydet.Tag ("INSERT" or "UPDATE") carry that mode into the save and delete handlers. After
 * every save or delete, the grid is reloaded and the fields are reset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;


using SyncMerkez.Classes;


namespace SyncMerkez.Forms
{
    public partial class FrmKasaTanimlari : Form
    {
        #region [ MEMBERS ]
        /// <summary>
        /// Id of the register picked from the grid; it is used by update and delete only while in
        /// update mode.
        /// </summary>
        private int kasaID;
        #endregion

        #region [ CONSTRUCTOR ]
        public FrmKasaTanimlari()
        {
            InitializeComponent();

            // In insert mode the save button is moved beside the number field, because the new and
            // delete buttons are hidden.
            btnKaydet.Location = new Point(240, 68);
            // The model's list position is the stored model code: 0 Enpos, 1 IBM Genius2, 2 IBM
            // Genius3.
            cmbKasaModeli.SelectedIndex = 0;
        }
        #endregion

        #region [ FUNCTIONS ]
        /// <summary>
        /// Returns the form to insert mode: clears the inputs, hides new/delete, relabels and
        /// repositions the save button, and picks the first model.
        /// </summary>
        private void AlanlariTemizle()
        {
            CommonHelper.ClearControls(pnlKasaBilgisi);

            btnYeni.Visible = false;
            btnKaydet.Tag = "INSERT";
            btnKaydet.Text = "Ekle";
            btnKaydet.Location = new Point(240, 68);
            btnSil.Visible = false;
            txtKasaNumarasi.Focus();
            cmbKasaModeli.SelectedIndex = 0;
        }

        private void SubeKasalariniGetir()
        {
            // The selected ListItem's Value holds the SubeID added by SubeleriYukle.
            dgvKasalar.DataSource = SqlHelper.KasalariAl(Convert.ToInt32((cmbSube.SelectedItem as ListItem).Value));
        }

        private Boolean SubeleriYukle()
        {
            DataTable dtSubeler = SqlHelper.SubeleriAl(false);
            foreach (DataRow row in dtSubeler.Rows)
            {
                cmbSube.Items.Add(new ListItem(row["SubeAdi"].ToString(), row["SubeID"]));
            }

            // True only when at least one branch was added, which lets the caller select index 0.
            if (cmbSube.Items.Count > 0) return true;

            return false;
        }
        #endregion

        #region [ CONTROL EVENTS ]
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only number is rejected before any database call.
            if (txtKasaNumarasi.Text.Trim().Length == 0)
            {
                MessageBox.Show("Kasa numarası boş bırakılamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            int subeID = Convert.ToInt32((cmbSube.SelectedItem as ListItem).Value);
            // The combo index becomes the model code, e.g. IBM Genius3 at index 2 is saved as 2.
            Byte kasaModeli = Convert.ToByte(cmbKasaModeli.SelectedIndex);

            try
            {
                // The tag set by the grid click decides between update and insert.
                if (btnKaydet.Tag.ToString() == "UPDATE")
                    SqlHelper.KasaGuncelle(kasaID, subeID, txtKasaNumarasi.IntValue, kasaModeli);
                else
                    SqlHelper.KasaEkle(subeID, txtKasaNumarasi.IntValue, kasaModeli);
            }
            catch (FormatException ex)
            {
                MessageBox.Show("Kasa tanımı kaydedilirken hata meydana geldi.\r\nHata: " + ex.Message,
                                "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnKaydet_Click()", string.Format("HATA: {0}", ex.Message));
                // Only FormatException is caught here; returning early keeps the typed values on
                // screen.
                return;
            }

            SubeKasalariniGetir();
            AlanlariTemizle();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                SqlHelper.KasaSil(kasaID);
                SubeKasalariniGetir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kasa tanımı silinirken hata meydana geldi.\r\nHata: " + ex.Message,
                                "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnSil_Click()", string.Format("HATA: {0}", ex.Message));
            }

            // Runs whether or not the delete succeeded, so the form always leaves update mode.
            AlanlariTemizle();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            AlanlariTemizle();
        }

        private void cmbSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            SubeKasalariniGetir();
        }

        private void dgvKasalar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hitTestInfo = dgvKasalar.HitTest(e.X, e.Y);

                dgvKasalar.ClearSelection();
                // The panel shares this handler; clicks on it, or on empty grid area, never select
                // a row.
                if (sender != pnlKasaBilgisi && hitTestInfo.RowIndex >= 0)
                {
                    dgvKasalar.Rows[hitTestInfo.RowIndex].Selected = true;

                    btnYeni.Visible = true;
                    btnKaydet.Tag = "UPDATE";
                    btnKaydet.Text = "Güncelle";
                    btnKaydet.Location = new Point(129, 99);
                    btnSil.Visible = true;
                    // The id and model code come from hidden grid columns.
                    kasaID = Convert.ToInt32(dgvKasalar.SelectedRows[0].Cells["clmKasaID"].FormattedValue);
                    cmbKasaModeli.SelectedIndex = Convert.ToByte(dgvKasalar.SelectedRows[0].Cells["clmKasaModeli"].FormattedValue);
                    txtKasaNumarasi.Text = dgvKasalar.SelectedRows[0].Cells["clmKasaNo"].FormattedValue.ToString().Trim();
                }
                else
                {
                    // Clicking away from a row leaves update mode, but only if the form was in it.
                    if (btnKaydet.Tag.ToString() == "UPDATE") AlanlariTemizle();
                }
            }
        }

        private void dgvKasalar_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < dgvKasalar.RowCount; i++)
            {
                // Every row is recolored on each paint of the grid or the panel.
                dgvKasalar.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
            }
        }

        private void FrmKasaTanimlari_Shown(object sender, EventArgs e)
        {
            if (SubeleriYukle())
            {
                // The first branch is selected before its registers are loaded.
                cmbSube.SelectedIndex = 0;
                SubeKasalariniGetir();
            }
            else
            {
                MessageBox.Show("Tanımlı şube bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
            }
        }
        #endregion
    }
}
