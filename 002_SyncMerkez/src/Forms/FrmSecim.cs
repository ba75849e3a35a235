/*
 * Works as a pick-list dialog: the caller fills the public grid, shows the form, then reads
 * SecimYapildi and, when true, Deger1 or Deger2 from the selected row's columns named kolon1 and
 * kolon2. OK, double-click and Enter all go through btnOk_Click, which sets the flag only if a row
 * is selected.
 */
using System;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmSecim : Form
    {
        private readonly string kolon1 = String.Empty;
        private readonly string kolon2 = String.Empty;
        private bool secimYapildi = false;

        public FrmSecim(int genislik, string kolon1, string kolon2 = "")
        {
            InitializeComponent();
            this.Width = genislik;
            this.kolon1 = kolon1;
            this.kolon2 = kolon2;
        }

        internal bool SecimYapildi
        {
            get { return secimYapildi; }
        }

        internal object Deger1
        {
            get
            {
                // Indexes SelectedRows[0], so it is valid only after SecimYapildi returned true.
                return dgvSelectionList.SelectedRows[0].Cells[kolon1].FormattedValue;
            }
        }

        internal object Deger2
        {
            get
            {
                // Reads the column named by kolon2, so it is meaningful only when the constructor
                // was given one.
                return dgvSelectionList.SelectedRows[0].Cells[kolon2].FormattedValue;
            }
        }
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            secimYapildi = false;
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (dgvSelectionList.SelectedRows.Count > 0)
            {
                secimYapildi = true;
            }
            else
            {
                secimYapildi = false;
            }
            this.Close();
        }

        private void dgvSelectionList_DoubleClick(object sender, EventArgs e)
        {
            btnOk_Click(null, null);
        }

        private void dgvSelectionList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key stops the grid's own Enter handling, which would move the
                // selection to the next row.
                e.SuppressKeyPress = true;
                btnOk_Click(null, null);
            }
        }

        private void dgvSelectionList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo htInfo = dgvSelectionList.HitTest(e.X, e.Y);
                // Clearing first means a click on a header or on empty space (RowIndex -1) leaves
                // nothing selected, so OK then reports no selection.
                dgvSelectionList.ClearSelection();
                if (htInfo.RowIndex > -1)
                {
                    dgvSelectionList.Rows[htInfo.RowIndex].Selected = true;
                }

            }
        }

    }
}
