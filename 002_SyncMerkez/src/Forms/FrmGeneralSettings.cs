using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmGeneralSettings : Form
    {
        /// <summary>Value of the cell being edited, put back when an empty value is refused.</summary>
        object eskiDeger;

        public FrmGeneralSettings()
        {
            InitializeComponent();
        }

        #region ***** Methodlar *****

        private void AyarlariGetir()
        {
            dgvAyarlar.DataSource = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, "SELECT AyarID, Aciklama, Deger FROM AYARLAR ORDER BY AyarID").Tables[0];
            CommonHelper.SatirRenklendir(dgvAyarlar, 0, dgvAyarlar.RowCount, System.Drawing.Color.GreenYellow);
        }

        #endregion

        #region ***** Form Eventleri *****

        /// <summary>
        /// Loaded on Shown so the form is on screen before the query runs; a failure leaves the
        /// grid empty.
        /// </summary>
        private void FrmGeneralSettings_Shown(object sender, EventArgs e)
        {
            try
            {
                AyarlariGetir();
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Ayarlar listelenirken hata meydana geldi!\r\nHata: " + Ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("FrmGeneralSettings_Shown()", string.Format("HATA: {0}", Ex.Message));
            }
        }

        #endregion

        #region ***** Grid Eventleri *****

        private void dgvAyarlar_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            eskiDeger = dgvAyarlar[e.ColumnIndex, e.RowIndex].Value;
        }

        private void dgvAyarlar_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have a negative index and carry no setting.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            int AyarID = Convert.ToInt32(dgvAyarlar["clmAyarID", e.RowIndex].Value);
            // The trimmed text is both checked and stored, so a value of only spaces counts as
            // empty and is saved without its spaces.
            string Deger = dgvAyarlar["clmDeger", e.RowIndex].FormattedValue.ToString().Trim();

            try
            {
                // Only the update folders (3 and 4) may be left empty; the others are read as
                // flags, numbers or names.
                if (Deger == string.Empty && AyarID != 3 && AyarID != 4)
                {
                    MessageBox.Show("Ayar değeri boş bırakılamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Nothing is written to AYARLAR on this path.
                    dgvAyarlar["clmDeger", e.RowIndex].Value = eskiDeger;
                    return;
                }

                SqlHelper.SyncConn.CreateParameters(2);
                SqlHelper.SyncConn.AddParameters(0, "@AyarID", AyarID);
                SqlHelper.SyncConn.AddParameters(1, "@Deger", Deger);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "UPDATE AYARLAR SET Deger=@Deger WHERE AyarID=@AyarID");

                // The session picks up the new values at once.
                Ayarlar.VeritabaniAyarlariGetir();
                // Green marks a row as saved, the same colour every row gets on load.
                CommonHelper.SatirRenklendir(dgvAyarlar, e.RowIndex, e.RowIndex + 1, System.Drawing.Color.GreenYellow);
            }
            catch (Exception Ex)
            {
                // The cell keeps the edited text though AYARLAR still holds the old value;
                // orange-red marks the row as unsaved.
                CommonHelper.SatirRenklendir(dgvAyarlar, e.RowIndex, e.RowIndex + 1, System.Drawing.Color.OrangeRed);
                MessageBox.Show("Ayar kaydedilirken hata meydana geldi!\r\nHata: " + Ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("dgvAyarlar_CellEndEdit()", string.Format("HATA: {0}", Ex.Message));
            }
        }

        #endregion
    }
}
