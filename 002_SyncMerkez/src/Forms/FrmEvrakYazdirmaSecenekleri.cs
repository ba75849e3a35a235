using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmEvrakYazdirmaSecenekleri : Form
    {
        /// <summary>
        /// Set only when Tamam is pressed on a data row; otherwise 0.
        /// </summary>
        public int EvrakYazdirmaParametreID { get; set; }
        public FrmEvrakYazdirmaSecenekleri(int evrakYazdirmaParametreId, string aramaMetni)
        {
            InitializeComponent();
            Listele(aramaMetni);
        }
        void Listele(string aramaMetni)
        {
            try
            {
                string query = "Select EvrakYazdirmaParametreID,Aciklama,TaslakDosyaYolu From EVRAK_YAZDIRMA_PARAMETRELERI Where Aciklama LIKE @AramaMetni";
                SqlHelper.SyncConn.CreateParameters(1);
                // A trailing % makes this a prefix match. A % or _ in the search text keeps its
                // LIKE meaning, and an empty text lists every row.
                SqlHelper.SyncConn.AddParameters(0, "@AramaMetni", aramaMetni + "%");
                DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, query).Tables[0];
                gcYazdirmaListesi.DataSource = dt;
            }
            catch (Exception Hata)
            {
                // On failure the grid stays empty and the dialog still opens.
                CommonHelper.WriteLog("veri çekme", Hata.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + Hata.Message,
                                                           "Uyarı",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // With no focused data row the button does nothing, the dialog stays open and
            // EvrakYazdirmaParametreID stays 0.
            if (gvYazdirmaListesi.FocusedRowHandle >= 0)
            {
                object evrakYazdirmaParametreId = gvYazdirmaListesi.GetRowCellValue(gvYazdirmaListesi.FocusedRowHandle, "EvrakYazdirmaParametreID");
                EvrakYazdirmaParametreID = Convert.ToInt32(evrakYazdirmaParametreId);
                Close();
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
