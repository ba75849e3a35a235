/*
 * Shows the authorisation groups in an unbound grid whose hidden ID column marks each row, where
 * -1 means not yet stored. Editing a cell saves its row at once: a -1 row is inserted and given
 * the returned ID, and any other row is updated. Saved rows turn green and failed ones orange-red.
 * A mouse press selects the row under the pointer and keeps its index, and the context menu's
 * delete item uses that index to remove the group from the database and then from the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmKullaniciYetkiGruplari : Form
    {
        /// <summary>
        /// Set on each mouse press; HitTest gives -1 for headers or empty space. Ctrl+Delete uses
        /// the index from the last press, not the current row.
        /// </summary>
        int seciliSatirIndex = -1;

        public FrmKullaniciYetkiGruplari()
        {
            InitializeComponent();
        }

        #region ***** Methodlar *****

        private void YetkiGruplariGetir()
        {
            // The rows are added unbound: Mono's grid adds empty rows to a bound table when its new row is edited.
            foreach (DataRow row in SqlHelper.YetkiGrublariniAl().Rows)
                dgvYetkiGruplari.Rows.Add(row["YetkiGrupID"], row["Aciklama"]);
            // The end index appears to be exclusive, as in the single-row calls below, so RowCount
            // - 1 leaves the empty new row at the bottom uncoloured.
            CommonHelper.SatirRenklendir(dgvYetkiGruplari, 0, dgvYetkiGruplari.RowCount - 1, System.Drawing.Color.GreenYellow);
        }

        #endregion

        #region ***** Form Eventleri *****

        private void FrmKullaniciYetkiGruplari_Shown(object sender, EventArgs e)
        {
            YetkiGruplariGetir();
        }

        #endregion

        #region ***** Grid Eventleri *****

        /// <summary>
        /// The event args are captured and read later inside the queued call.
        /// </summary>
        private void dgvYetkiGruplari_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // While this event runs Mono still shows an edited new row as the empty new row, so the row is saved once
            // the grid has finished the edit.
            BeginInvoke((Action)(() => YetkiGrubuKaydet(e)));
        }

        private void YetkiGrubuKaydet(DataGridViewCellEventArgs e)
        {
            int RowIndex = e.RowIndex;
            int ColumnIndex = e.ColumnIndex;

            // Negative indices come from header cells and are ignored.
            if (RowIndex < 0 || ColumnIndex < 0) return;

            int YetkiGrupID = Convert.ToInt32(CommonHelper.HucreDegeri(dgvYetkiGruplari["clmYetkiGrupID", RowIndex]));
            // FormattedValue yields a string even for an empty cell, so ToString does not meet
            // null.
            string Aciklama = dgvYetkiGruplari["clmAciklama", RowIndex].FormattedValue.ToString();

            // A new row that was opened and left blank stores nothing.
            if (YetkiGrupID == -1 && string.IsNullOrEmpty(Aciklama)) return;

            try
            {
                // For example, typing "Muhasebe" into the new row inserts it, and the returned ID
                // is written into its hidden cell. The next edit then finds that ID and goes to
                // the update branch.
                if (YetkiGrupID == -1)
                {
                    // The row keeps its new ID, so a later edit of it renames the group.
                    dgvYetkiGruplari["clmYetkiGrupID", RowIndex].Value = SqlHelper.YetkiGrubuEkle(Aciklama);
                }
                else
                {
                    SqlHelper.YetkiGrubuGuncelle(YetkiGrupID, Aciklama);
                }

                CommonHelper.SatirRenklendir(dgvYetkiGruplari, RowIndex, RowIndex + 1, System.Drawing.Color.GreenYellow);
            }
            catch (Exception Ex)
            {
                // The row keeps its ID and text, so editing it again repeats the insert or update.
                CommonHelper.SatirRenklendir(dgvYetkiGruplari, RowIndex, RowIndex + 1, System.Drawing.Color.OrangeRed);
                MessageBox.Show("Yetki grubu kaydedilirken hata meydana geldi!\r\nHata: " + Ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);

                CommonHelper.WriteLog("dgvYetkiGruplari_CellEndEdit()", string.Format("HATA: {0}", Ex.Message));
            }
        }

        /// <summary>
        /// Any mouse button counts. Clearing first leaves at most one row highlighted, and none
        /// after a click on a header.
        /// </summary>
        private void dgvYetkiGruplari_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo HitTest = dgvYetkiGruplari.HitTest(e.X, e.Y);
            seciliSatirIndex = HitTest.RowIndex;

            dgvYetkiGruplari.ClearSelection();
            if (seciliSatirIndex >= 0)
                dgvYetkiGruplari.Rows[seciliSatirIndex].Selected = true;
        }

        #endregion

        #region ***** Menu Eventleri *****

        private void mnSatirSil_Click(object sender, EventArgs e)
        {
            if (seciliSatirIndex < 0) return;

            DialogResult Onay = MessageBox.Show("Seçili satır silinecek, devam edilsin mi?", "Satır Silinsin mi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Onay != DialogResult.Yes) return;

            try
            {
                int YetkiGrupID = Convert.ToInt32(CommonHelper.HucreDegeri(dgvYetkiGruplari["clmYetkiGrupID", seciliSatirIndex]));

                // A -1 row was never stored, so it is only removed from the grid.
                if (YetkiGrupID > -1)
                {
                    SqlHelper.YetkiGrubuSil(YetkiGrupID);
                }

                // The grid row is removed only after the database delete returns. If that call
                // throws, the catch leaves the row in place.
                dgvYetkiGruplari.Rows.RemoveAt(seciliSatirIndex);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Yetki grubu silinirken hata meydana geldi!\r\nHata: " + Ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);

                CommonHelper.WriteLog("mnSatirSil_Click()", string.Format("HATA: {0}", Ex.Message));
            }
        }

        #endregion
    }
}
