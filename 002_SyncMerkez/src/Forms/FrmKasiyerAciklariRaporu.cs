/*
 * Reports cashier reconciliation shortages and surpluses over a date range, filtered by branch and
 * cashier and grouped by whichever detail checkboxes are ticked. The constructor fills the branch
 * list, and selecting a branch refills the cashier list. The report button builds its SQL from a
 * template by substituting column and GROUP BY fragments, binds five parameters, loads the first
 * result table into the grid and colours its rows. Export and print work on whatever the grid
 * currently shows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmKasiyerAciklariRaporu : Form
    {
        public FrmKasiyerAciklariRaporu(FrmAnaForm frmAnaMenu)
        {
            InitializeComponent();
            // Only the seven designer columns are shown; each one binds to a result column through
            // its DataPropertyName.
            dgvKasiyerAciklari.AutoGenerateColumns = false;
            // InitializeComponent must run first so that cmbSube_SelectedIndexChanged is wired:
            // setting the branch index to 0 then fills cmbKasiyer. Without it, cmbKasiyer would
            // have no selection and btnRaporla_Click would fail reading it.
            SubeleriGetir();
            // NumericUpDown throws if this setting falls outside the designer range of 0 to
            // 1,000,000.
            nudAltLimit.Value = Ayarlar.KasiyerAcikAltLimit;
            // Both pickers start on the server's current day, so the default report covers a
            // single day.
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
            this.frmAnaMenu = frmAnaMenu;
        }

        /// <summary>
        /// Used only by mnYazdir_Click, which hides this form while printing.
        /// </summary>
        private readonly FrmAnaForm frmAnaMenu = null;

        /// <summary>
        /// AcikToplami is the negated sum of negative results, so it is never below zero. Any
        /// shortage in the row makes it positive: values -20 and 50 give 20 and an OrangeRed row.
        /// Must run after DataSource is set.
        /// </summary>
        private void GridRenklendir()
        {
            foreach (DataGridViewRow gvRow in dgvKasiyerAciklari.Rows)
            {
                double acikToplam = Convert.ToDouble(gvRow.Cells["clmAcikToplami"].Value);
                gvRow.DefaultCellStyle.BackColor =
                    acikToplam > 0 ? Color.OrangeRed : Color.LightSteelBlue;
            }
        }

        private void KasiyerleriGetir()
        {
            // The index-0 item "Tüm Kasiyerler" carries "", which the query reads as no cashier
            // filter.
            int subeId = Convert.ToInt32((cmbSube.SelectedItem as ListItem).Value);
            DataTable kasiyerlerTable = SqlHelper.KasiyerleriAl(subeId);
            cmbKasiyer.Items.Clear();
            cmbKasiyer.Items.Add(new ListItem("Tüm Kasiyerler", ""));
            if (kasiyerlerTable != null && kasiyerlerTable.Rows.Count > 0)
            {
                foreach (DataRow dr in kasiyerlerTable.Rows)
                {
                    cmbKasiyer.Items.Add(new ListItem(dr["AdiSoyadi"].ToString(), dr["KasiyerKodu"]));
                }
            }
            // The "Tüm Kasiyerler" item is always present, so index 0 is always chosen.
            cmbKasiyer.SelectedIndex = cmbKasiyer.Items.Count > 0 ? 0 : -1;
        }

        private void SubeleriGetir()
        {
            cmbSube.Items.Clear();
            // The value -1 matches the @SubeID=-1 test in the query, meaning all branches.
            cmbSube.Items.Add(new ListItem("Tüm Şubeler", -1));
            DataTable mutSubeTable = SqlHelper.SubeleriAl(false);
            foreach (DataRow dr in mutSubeTable.Rows)
            {
                cmbSube.Items.Add(new ListItem(dr["SubeAdi"].ToString(), dr["SubeID"]));
            }
            cmbSube.SelectedIndex = cmbSube.Items.Count == 0 ? -1 : 0;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            // Column visibility follows the same checkboxes that choose the SELECT columns, so
            // hidden columns match absent data.
            clmTarih.Visible = chbTarihDetayiGosterilsin.Checked;
            clmSubeAdi.Visible = chbSubeDetayiGosterilsin.Checked;
            clmKasaNo.Visible = chbKasaDetayiGosterilsin.Checked;
            clmKasiyer.Visible = chbKasiyerDetayiGosterilsin.Checked;
            try
            {
                // {0} is the configured database name. For results -30, -10 and 25: AcikToplami
                // 40, FazlaToplami 25, NetToplam -15. The subqueries keep a row only if that
                // cashier's shortage total or surplus total for the same calendar day (compared as
                // yyyy-mm-dd) reaches |AltLimit|; with a limit of 0 every row passes. HAVING drops
                // groups whose results are all zero. With no box ticked there is no GROUP BY and
                // the whole range yields one row.
                string sqlCmd = string.Format(@"SELECT #EXTRA_COLUMNS#
                                                    -1*SUM(CASE WHEN KM.NetSonuc<0 THEN KM.NetSonuc ELSE 0 END) AcikToplami,
                                                    SUM(CASE WHEN KM.NetSonuc>0 THEN KM.NetSonuc ELSE 0 END) FazlaToplami,
                                                    SUM(KM.NetSonuc) NetToplam 
                                             FROM {0}.dbo.KASIYER_MUTABAKATLARI KM INNER JOIN {0}.dbo.KASALAR K ON KM.Fk_KasaID=K.KasaID 
                                                                                                  INNER JOIN {0}.dbo.SUBELER S ON K.Fk_SubeID=S.SubeID 
                                                                                                  LEFT JOIN CARI_PERSONEL_TANIMLARI PT ON KM.KasiyerKodu COLLATE Turkish_CI_AS=PT.cari_per_kasiyerkodu COLLATE Turkish_CI_AS 
                                             WHERE (@SubeID=-1 OR K.Fk_SubeID=@SubeID) AND 
                                                   (@KasiyerKodu='' OR KM.KasiyerKodu=@KasiyerKodu) AND 
                                                   (KM.Tarih BETWEEN @BaslangicTarihi AND @BitisTarihi) AND KM.RaporZX=0 AND 
                                                   ((SELECT -1*SUM(CASE WHEN KM2.NetSonuc<0 THEN KM2.NetSonuc ELSE 0 END) 
                                                     FROM {0}.dbo.KASIYER_MUTABAKATLARI KM2 
                                                     WHERE CONVERT(VARCHAR(10),KM2.Tarih,120)=CONVERT(VARCHAR(10),KM.Tarih,120) AND 
                                                           KM2.KasiyerKodu=KM.KasiyerKodu AND KM2.RaporZX=0)>=ABS(@AltLimit) OR 
                                                    (SELECT SUM(CASE WHEN KM3.NetSonuc>0 THEN KM3.NetSonuc ELSE 0 END) 
                                                     FROM {0}.dbo.KASIYER_MUTABAKATLARI KM3 
                                                     WHERE CONVERT(VARCHAR(10),KM3.Tarih,120)=CONVERT(VARCHAR(10),KM.Tarih,120) AND 
                                                           KM3.KasiyerKodu=KM.KasiyerKodu AND KM3.RaporZX=0)>=ABS(@AltLimit)) 
                                             #GROUP_COLUMNS# 
                                             HAVING SUM(CASE WHEN KM.NetSonuc>0 THEN KM.NetSonuc ELSE 0 END)>0 OR SUM(CASE WHEN KM.NetSonuc<0 THEN KM.NetSonuc ELSE 0 END)<0",
                                                    Ayarlar.DinamikVeritabaniAdi);

                string extraColumns = string.Empty;
                string groupColumns = string.Empty;
                if (chbTarihDetayiGosterilsin.Checked)
                {
                    // Truncating to midnight groups rows by calendar day, not by exact timestamp.
                    extraColumns += "DATEADD(DAY,0,DATEDIFF(DAY,0,KM.Tarih)) Tarih,";
                    groupColumns += "DATEADD(DAY,0,DATEDIFF(DAY,0,KM.Tarih)),";
                }
                if (chbSubeDetayiGosterilsin.Checked)
                {
                    extraColumns += "S.SubeAdi,";
                    groupColumns += "S.SubeAdi,";
                }
                if (chbKasaDetayiGosterilsin.Checked)
                {
                    extraColumns += "K.KasaNo,";
                    groupColumns += "K.KasaNo,";
                }
                if (chbKasiyerDetayiGosterilsin.Checked)
                {
                    // Rows are grouped by name, not by cashier code, so every unmatched code falls
                    // into one "TANIMSIZ" row.
                    extraColumns += "(CASE WHEN PT.cari_per_adi IS NULL THEN 'TANIMSIZ' ELSE PT.cari_per_adi + ' ' + PT.cari_per_soyadi END) Kasiyer,";
                    groupColumns += "PT.cari_per_adi,PT.cari_per_soyadi";
                }
                // Only the final comma is removed. Date and branch ticked gives
                // "DATEADD(...),S.SubeAdi," and then "GROUP BY DATEADD(...),S.SubeAdi". The
                // trailing comma in extraColumns is kept because the aggregate columns follow it.
                if (!string.IsNullOrEmpty(groupColumns))
                {
                    if (groupColumns[groupColumns.Length - 1] == ',')
                        groupColumns = groupColumns.Remove(groupColumns.Length - 1);
                    groupColumns = "GROUP BY " + groupColumns;
                }
                sqlCmd = sqlCmd.Replace("#EXTRA_COLUMNS#", extraColumns).Replace("#GROUP_COLUMNS#", groupColumns);
                // The count must match the five AddParameters indexes, 0 to 4.
                SqlHelper.UzakMikroConn.CreateParameters(5);
                SqlHelper.UzakMikroConn.AddParameters(0, "@SubeID", Convert.ToInt32((cmbSube.SelectedItem as ListItem).Value));
                SqlHelper.UzakMikroConn.AddParameters(1, "@KasiyerKodu", (cmbKasiyer.SelectedItem as ListItem).Value.ToString());
                SqlHelper.UzakMikroConn.AddParameters(2, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // BETWEEN is inclusive, so the end day D becomes D 23:59:59 to cover all of that
                // day's records.
                SqlHelper.UzakMikroConn.AddParameters(3, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59));
                SqlHelper.UzakMikroConn.AddParameters(4, "@AltLimit", nudAltLimit.Value);
                // Setting a new DataSource replaces the rows, so colouring has to be reapplied
                // each time.
                dgvKasiyerAciklari.DataSource = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sqlCmd).Tables[0];
                GridRenklendir();
            }
            catch (Exception ex)
            {
                // The error is both logged and shown, and the cursor is reset below on either
                // path.
                CommonHelper.WriteLog("btnRaporla_Click()", string.Format("HATA: {0}", ex.Message));
                MessageBox.Show("Kasiyer açıkları listelenirken bir hata meydana geldi.\r\nHata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
        }

        private void cmbSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            KasiyerleriGetir();
        }

        /// <summary>
        /// Works like btnExcelExport_Click with a different dialog title. A null or empty file name
        /// skips the export.
        /// </summary>
        private void mnExcelAktar_Click(object sender, EventArgs e)
        {
            string desktopFolderPath = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            string sfName = CommonHelper.DosyaKayitDialoguGoster("Dosya Oluştur", desktopFolderPath, "Excel 97-2003 Çalışma Sayfası (*.xls)|");
            if (!string.IsNullOrEmpty(sfName))
            {
                ExcelExport.DataGridViewToExcel(dgvKasiyerAciklari, sfName, true, true, true);
            }
        }

        private void mnYazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            // The main form is hidden during printing and shown again once DataGridViewPrint
            // returns.
            frmAnaMenu.Visible = false;
            ExcelExport.DataGridViewPrint(dgvKasiyerAciklari, true, false, 90, true, false, false, false);
            frmAnaMenu.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The file dialog opens on the desktop, and no export happens when the returned name is
        /// null or empty.
        /// </summary>
        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            string desktopFolderPath = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            string sfName = CommonHelper.DosyaKayitDialoguGoster("Excel Dosyası Oluştur", desktopFolderPath, "Excel 97-2003 Çalışma Sayfası (*.xls)|");
            if (!string.IsNullOrEmpty(sfName))
            {
                ExcelExport.DataGridViewToExcel(dgvKasiyerAciklari, sfName, true, true, true);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
