/*
 * Lists branch print parameter rows whose Aciklama starts with the given search text and lets the
 * user pick one. The picked row's SubeYazdirmaParametreID is exposed through a property that the
 * caller reads after the form closes. The query runs in the constructor, so the grid is filled
 * before the form is shown.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmSubeYazdirmaSecenekleri : Form
    {
        /// <summary>
        /// Only Tamam sets this. Vazgeç or closing the window leaves whatever value it held, which
        /// is 0 unless the caller assigned one.
        /// </summary>
        public int SubeYazdirmaParametreID { get; set; }
        public FrmSubeYazdirmaSecenekleri(int subeyazdirmaParametreId, string aramaMetni) // Gelen parametre değeri ile çalışmak için Constructor kullanılır.
         {                                                    //Constructor class yapısı içinde ilk olarak devreye giren yapıdır.
            InitializeComponent();
            Listele(subeyazdirmaParametreId, aramaMetni); //Artık sonuçları FrmSubeYazdirmaSecenekleri formu açıldığı zaman getireceğiz.
        }
        void Listele(int subeyazdirmaParametreId, string aramaMetni)  // Gelen parametre değeri ile verileri listele.
        {
            try
            {
                // The LEFT JOINs keep parameter rows that have no matching branch, so SubeAdi can
                // be empty in the grid.
                string query = "Select SubeYazdirmaParametreID,SubeAdi,Aciklama,YaziciYolu From SUBE_YAZDIRMA_PARAMETRELERI LEFT JOIN YAZDIRMA_PARAMETRELERI ON Fk_YazdirmaParametresi=YazdirmaParametreID LEFT JOIN SUBELER ON Fk_Sube=SubeID \r\n                                 Where  Aciklama LIKE @AramaMetni";
                SqlHelper.SyncConn.CreateParameters(1);
                // Appending % makes this a prefix match: "Eti" matches "Etiket" but not "Yeni
                // Etiket". A null or empty search text becomes just %.
                SqlHelper.SyncConn.AddParameters(0, "@AramaMetni", aramaMetni + "%");
                DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, query).Tables[0];
                gcYazdirmaListesi.DataSource = dt;
            }
            catch (Exception Hata)
            {
                // On failure the grid gets no data source, so Tamam finds no focused row.
                CommonHelper.WriteLog("veri çekme", Hata.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + Hata.Message,
                                                           "Uyarı",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, as with an empty list. The click
            // then does nothing and the form stays open.
            if (gvYazdirmaListesi.FocusedRowHandle >= 0)
            {
                object subeYazdirmaParametreId = gvYazdirmaListesi.GetRowCellValue(gvYazdirmaListesi.FocusedRowHandle, "SubeYazdirmaParametreID");
                SubeYazdirmaParametreID = Convert.ToInt32(subeYazdirmaParametreId);
                Close();
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
