using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmSube : Form
    {
        #region [ MEMBERS ]
        private int subeID;
        #endregion

        #region [ CONSTRUCTOR ]
        public FrmSube()
        {
            InitializeComponent();
        }
        #endregion

        #region [ FUNCTIONS ]
        private void AlanlariTemizle()
        {
            CommonHelper.ClearControls(pnlSubeBilgisi);

            btnYeni.Visible = false;
            btnKaydet.Tag = "INSERT";
            btnKaydet.Text = "Ekle";
            btnSil.Visible = false;
            txtSubeNo.Focus();
        }

        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            foreach (DataRow row in SqlHelper.DepolariAl().Rows)
            {
                cmbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
            }
            cmbDepo.SelectedIndex = cmbDepo.Items.Count > 0 ? 0 : -1;
        }

        private void SubeleriGetir()
        {
            dgvSubeler.DataSource = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text,
                "SELECT SubeID, SubeNo, SubeAdi, DepoSiraNo, KasaKodu FROM SUBELER ORDER BY SubeNo").Tables[0];
            CommonHelper.SatirRenklendir(dgvSubeler, 0, dgvSubeler.RowCount, Color.YellowGreen);
        }
        #endregion

        #region [ CONTROL EVENTS ]
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string bosAlanlar = CommonHelper.GetEmptyFieldDescriptions(pnlSubeBilgisi);
            if (bosAlanlar != string.Empty)
            {
                MessageBox.Show("Aşağıdaki alan(lar) boş bırakılamaz:" + bosAlanlar, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // The depot is the Mikro depot whose stock, prices and vouchers the branch uses; an
                // empty cash code makes the revenue voucher use "H" + the depot number.
                string sql = btnKaydet.Tag.ToString() == "UPDATE"
                    ? "UPDATE SUBELER SET SubeNo=@SubeNo, SubeAdi=@SubeAdi, DepoSiraNo=@DepoSiraNo, KasaKodu=@KasaKodu WHERE SubeID=@SubeID"
                    : "INSERT INTO SUBELER (SubeNo, SubeAdi, DepoSiraNo, KasaKodu) VALUES (@SubeNo, @SubeAdi, @DepoSiraNo, @KasaKodu)";
                SqlHelper.SyncConn.CreateParameters(5);
                SqlHelper.SyncConn.AddParameters(0, "@SubeNo", txtSubeNo.IntValue);
                SqlHelper.SyncConn.AddParameters(1, "@SubeAdi", txtSubeAdi.Text.Trim());
                SqlHelper.SyncConn.AddParameters(2, "@DepoSiraNo", Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value));
                SqlHelper.SyncConn.AddParameters(3, "@KasaKodu", txtKasaKodu.Text.Trim());
                SqlHelper.SyncConn.AddParameters(4, "@SubeID", subeID);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sql);

                SubeleriGetir();
                AlanlariTemizle();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Şube kaydedilirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnKaydet_Click()", string.Format("HATA: {0}", ex.Message));
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@SubeID", subeID);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "DELETE FROM SUBELER WHERE SubeID=@SubeID");
                SubeleriGetir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Şube silinirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnSil_Click()", string.Format("HATA: {0}", ex.Message));
            }

            AlanlariTemizle();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            AlanlariTemizle();
        }

        private void dgvSubeler_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hitTestInfo = dgvSubeler.HitTest(e.X, e.Y);

                dgvSubeler.ClearSelection();
                if (hitTestInfo.RowIndex >= 0)
                {
                    DataGridViewRow row = dgvSubeler.Rows[hitTestInfo.RowIndex];
                    row.Selected = true;

                    btnYeni.Visible = true;
                    btnKaydet.Tag = "UPDATE";
                    btnKaydet.Text = "Güncelle";
                    btnSil.Visible = true;
                    subeID = Convert.ToInt32(row.Cells["clmSubeID"].Value);
                    txtSubeNo.Text = row.Cells["clmSubeNo"].Value.ToString();
                    txtSubeAdi.Text = row.Cells["clmSubeAdi"].Value.ToString().Trim();
                    ListItem.ChangeSelectedValue(cmbDepo, row.Cells["clmDepoSiraNo"].Value);
                    txtKasaKodu.Text = row.Cells["clmKasaKodu"].Value.ToString().Trim();
                }
                else
                {
                    if (btnKaydet.Tag.ToString() == "UPDATE") AlanlariTemizle();
                }
            }
        }

        private void FrmSube_Shown(object sender, EventArgs e)
        {
            try
            {
                DepolariYukle();
                SubeleriGetir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Şubeler listelenirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("FrmSube_Shown()", string.Format("HATA: {0}", ex.Message));
            }
        }
        #endregion
    }
}
