/*
 * Lets the user pick one warehouse from a drop-down list filled from the warehouse table, with an
 * optional "Genel" entry that carries number 0. The chosen number is kept in a field and read
 * through SeciliDepoNo after the form closes, where -1 means cancelled or no choice.
 */
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmDepoSecimi : Form
    {
        public FrmDepoSecimi(bool genelDepoGoruntule = false, string tamamButonMetni = "Tamam")
        {
            InitializeComponent();
            btnTamam.Text = tamamButonMetni;
            DepolariGetir(genelDepoGoruntule);

        }

        internal int SeciliDepoNo { get { return seciliDepoNo; } }
        /// <summary>
        /// Stays -1 unless Tamam is clicked with an item selected; both buttons end in Close, so
        /// callers read this value for the outcome.
        /// </summary>
        private int seciliDepoNo = -1;

        private void DepolariGetir(bool genelDepoGoruntule)
        {
            cmbDepo.Items.Clear();

            if (genelDepoGoruntule)
                cmbDepo.Items.Add(new ListItem("Genel", 0));


            DataTable dt = SqlHelper.DepolariAl();
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    cmbDepo.Items.Add(new ListItem(dr["Aciklama"].ToString(), dr["DepoNo"]));
                }
            }

            // The first item is preselected, so Tamam without a change returns "Genel" (0) when
            // shown, or else the first warehouse.
            cmbDepo.SelectedIndex = cmbDepo.Items.Count > 0 ? 0 : -1;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // The cell value arrives as an object, so Convert turns it into an int.
            seciliDepoNo = cmbDepo.SelectedIndex >= 0 ? Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value) : -1;
            Close();
        }

        private void btnIptalEt_Click(object sender, EventArgs e)
        {
            seciliDepoNo = -1;
            Close();
        }
    }
}
