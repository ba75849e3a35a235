/*
 * Shows per-item stock movement for a chosen warehouse and date range: the opening balance before
 * the start date, inflows and outflows inside the range, the period-end and current quantities,
 * and invoiced sales amounts. Loading the form fills the warehouse combo, restores the grid layout
 * from the registry and sets default dates. Raporla, or Enter in the barcode box, runs one
 * parameterized SQL query and binds the resulting DataTable to the grid. Excel exports that grid,
 * and closing the form saves the grid layout to the same registry key that loading reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Reports
{
    public partial class frmStokGirisCikis : Form
    {
        public frmStokGirisCikis()
        {
            InitializeComponent();
        }

        void DepolariYukle()
        {
            try
            {
                DataTable dt = SqlHelper.DepolariAl();
                cmbDepo.Properties.Items.Clear();
                cmbDepo.Properties.Items.Add(new SyncMerkez.Classes.ListItem("Genel", 0));
                foreach (DataRow dr in dt.Rows)
                {
                    cmbDepo.Properties.Items.Add(new SyncMerkez.Classes.ListItem(dr["Aciklama"].ToString(), dr["DepoNo"]));
                }
                cmbDepo.SelectedIndex = 0;
                return;
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.Message);
            }
        }

        /// <summary>
        /// The query runs on the UI thread and blocks it. The grid and panel are hidden and the
        /// loading label is shown first, and DoEvents lets that repaint happen before the wait. The
        /// finally block restores the view whether the query succeeds or fails.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                gridControl1.Visible = false;
                lblLoading.Visible = true;
                panelControl1.Visible = false;
                Application.DoEvents();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = (System.Data.SqlClient.SqlConnection)SqlHelper.UzakMikroConn.Connection;
                // The selected ListItem's Value becomes @DepoNo, so "Genel" sends 0.
                cmd.Parameters.AddWithValue("@DepoNo", ((SyncMerkez.Classes.ListItem)cmbDepo.SelectedItem).Value);
                cmd.Parameters.AddWithValue("@Tarih1", dateEdit1.EditValue);
                cmd.Parameters.AddWithValue("@Tarih2", dateEdit2.EditValue);
                // This parameter is always added, but the SQL only references it when the barcode
                // filter below is appended.
                cmd.Parameters.AddWithValue("@Barkod", txtBarkod.Text.Trim());
                // For each active stock (sto_pasif_fl=0), lookup names are shown as "name (code)",
                // or as empty text when the code is empty. Each derived table groups
                // STOK_HAREKETLERI by stock code and rounds its sums to 2 places. Type 0 adds,
                // type 1 subtracts, and type 2 adds when entering the selected warehouse and
                // subtracts when leaving it. DEVIR takes dates before Tarih1 and GUNCEL takes all
                // dates. DIGiris keeps only the adding branch and DICikis only the subtracting
                // one, so DonemIciCikis is zero or negative. DonemSonu therefore adds it: devir
                // 10, giriş 5, çıkış -3 gives 12.
                cmd.CommandText = @"SELECT S.sto_kod as Kod, S.sto_isim as Isim, 
                CASE WHEN S.sto_reyon_kodu<>'' THEN ISNULL(RYN.ryn_ismi,'')+' (' + S.sto_reyon_kodu + ')' ELSE '' END as Reyon ,
                CASE WHEN S.sto_anagrup_kod<>'' THEN ISNULL(SAN.san_isim,'')+' (' + S.sto_anagrup_kod + ')' ELSE '' END as AnaGrup,
                CASE WHEN S.sto_altgrup_kod<>'' THEN ISNULL(STA.sta_isim,'')+' (' + S.sto_altgrup_kod + ')' ELSE '' END as AltGrup ,
                CASE WHEN S.sto_kategori_kodu<>'' THEN ISNULL(KTG.ktg_isim,'')+' (' + S.sto_kategori_kodu + ')' ELSE '' END as Kategori 
                ,S.sto_marka_kodu as Marka,
                ISNULL(DEVIR.Miktar,0) as DevirMiktar, ISNULL(DIGiris.Miktar,0) as DonemIciGiris
                ,ISNULL(DICikis.Miktar,0) as DonemIciCikis
                ,ISNULL(DICikis.SatisMiktar,0) as DonemIciSatisMiktar
                ,ISNULL(DICikis.Tutar,0) as DonemIciSatisTutar
                ,ISNULL(DICikis.Vergi,0) as DonemIciSatisVergi
                ,ISNULL(DICikis.Tutar,0)+ISNULL(DICikis.Vergi,0) as DonemIciSatisNetTutar
                ,ISNULL(DEVIR.Miktar,0) + ISNULL(DIGiris.Miktar,0) + ISNULL(DICikis.Miktar,0) as DonemSonu,
                ISNULL(GUNCEL.Miktar,0) as Guncel

                FROM STOKLAR S WITH (NOLOCK) LEFT OUTER JOIN
                STOK_REYONLARI RYN ON S.sto_reyon_kodu=RYN.ryn_kod LEFT OUTER JOIN
                STOK_ANA_GRUPLARI SAN ON S.sto_anagrup_kod = SAN.san_kod LEFT OUTER JOIN
                STOK_ALT_GRUPLARI STA ON S.sto_altgrup_kod=STA.sta_kod LEFT OUTER JOIN
                STOK_KATEGORILERI KTG ON S.sto_kategori_kodu= KTG.ktg_kod 
                ---- devir ----
                LEFT OUTER JOIN
                (SELECT sth_stok_kod, ROUND(SUM(CASE
                WHEN (sth_tip=0) OR ((sth_tip=2) AND (sth_giris_depo_no=@DepoNo)) THEN sth_miktar
                WHEN (sth_tip=1) OR ((sth_tip=2) AND (sth_cikis_depo_no=@DepoNo)) THEN (-1) * sth_miktar
                ELSE 0 END),2) AS Miktar
                FROM STOK_HAREKETLERI WITH (NOLOCK)
                WHERE (@DepoNo=0 OR sth_giris_depo_no=@DepoNo OR sth_cikis_depo_no= @DepoNo) AND sth_tarih<@Tarih1
                GROUP BY sth_stok_kod) DEVIR ON S.sto_kod = DEVIR.sth_stok_kod 

                ---- donem ici girisler ----
                LEFT OUTER JOIN
                (SELECT sth_stok_kod,
                ROUND(SUM(CASE
                WHEN (sth_tip=0) OR ((sth_tip=2) AND (sth_giris_depo_no=@DepoNo)) THEN sth_miktar
                --WHEN (sth_tip=1) OR ((sth_tip=2) AND (sth_cikis_depo_no=@DepoNo)) THEN (-1) * sth_miktar
                ELSE 0
                END),2) AS Miktar
                FROM STOK_HAREKETLERI WITH (NOLOCK)
                WHERE (@DepoNo=0 OR sth_giris_depo_no=@DepoNo OR sth_cikis_depo_no= @DepoNo) AND sth_tarih>=@Tarih1 AND sth_tarih<=@Tarih2
                GROUP BY sth_stok_kod) DIGiris ON S.sto_kod = DIGiris.sth_stok_kod

                ---- donem ici cikislar ----
                LEFT OUTER JOIN
                (SELECT sth_stok_kod,
                ROUND(SUM(CASE
                -- WHEN (sth_tip=0) OR ((sth_tip=2) AND (sth_giris_depo_no=@DepoNo)) THEN sth_miktar
                WHEN (sth_tip=1) OR ((sth_tip=2) AND (sth_cikis_depo_no=@DepoNo)) THEN (-1) * sth_miktar
                ELSE 0
                END),2) AS Miktar,
                ROUND(sum(CASE WHEN ((sth_tip=1 AND sth_normal_iade=0) OR (sth_tip=0 AND sth_normal_iade=1)) AND NOT sth_fat_uid IS NULL THEN
                dbo.fn_StokHareketNetDeger(sth_tutar,sth_iskonto1,sth_iskonto2,sth_iskonto3,sth_iskonto4,sth_iskonto5,sth_iskonto6, sth_masraf1,sth_masraf2,sth_masraf3,sth_masraf4,sth_otvtutari,sth_oivtutari,sth_tip,0,sth_har_doviz_kuru,sth_alt_doviz_kuru,sth_stok_doviz_kuru) *
                Case When sth_normal_iade=1 then -1.0 else 1.0 end
                ELSE 0 END ),2) AS Tutar,
                ROUND(sum(CASE WHEN ((sth_tip=1 AND sth_normal_iade=0) OR (sth_tip=0 AND sth_normal_iade=1))  AND NOT sth_fat_uid IS NULL THEN
                sth_vergi * Case When sth_normal_iade=1 then -1.0 else 1.0 end
                ELSE 0 END ),2) AS Vergi,
                ROUND(sum(CASE WHEN ((sth_tip=1 AND sth_normal_iade=0) OR (sth_tip=0 AND sth_normal_iade=1))  AND NOT sth_fat_uid IS NULL THEN
                sth_miktar * Case When sth_normal_iade=1 then -1.0 else 1.0 end
                ELSE 0 END ),2) AS SatisMiktar
                FROM STOK_HAREKETLERI WITH (NOLOCK)
                WHERE (@DepoNo=0 OR sth_giris_depo_no=@DepoNo OR sth_cikis_depo_no= @DepoNo) AND sth_tarih>=@Tarih1 AND sth_tarih<=@Tarih2
                GROUP BY sth_stok_kod) DICikis ON S.sto_kod = DICikis.sth_stok_kod

                ---- Guncel  ----
                LEFT OUTER JOIN
                (SELECT sth_stok_kod,
                ROUND(SUM(CASE
                WHEN (sth_tip=0) OR ((sth_tip=2) AND (sth_giris_depo_no=@DepoNo)) THEN sth_miktar
                WHEN (sth_tip=1) OR ((sth_tip=2) AND (sth_cikis_depo_no=@DepoNo)) THEN (-1) * sth_miktar
                ELSE 0
                END),2) AS Miktar
                FROM STOK_HAREKETLERI WITH (NOLOCK)
                WHERE (@DepoNo=0 OR sth_giris_depo_no=@DepoNo OR sth_cikis_depo_no= @DepoNo) --AND sth_tarih>=@Tarih1 AND sth_tarih<=@Tarih2
                GROUP BY sth_stok_kod) GUNCEL ON S.sto_kod = GUNCEL.sth_stok_kod

                    WHERE S.sto_pasif_fl=0 ";
                // TOP 1 maps the barcode to a single stock code. An unknown barcode yields NULL,
                // the comparison matches nothing, and the grid comes back empty.
                if (txtBarkod.Text.Trim() != "")
                {
                    cmd.CommandText += " AND S.sto_kod = (SELECT TOP 1 bar_stokkodu  FROM BARKOD_TANIMLARI WHERE bar_kodu=@Barkod)";
                }
                // DICikis also sums invoiced sales, meaning rows with sth_fat_uid set. Type 1
                // normal rows count positive and type 0 return rows count negative, so with 8 sold
                // and 2 returned, SatisMiktar is 6. The net amount column is Tutar plus Vergi.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                // Fill opens the connection if it is closed and returns it to its prior state
                // afterwards.
                da.Fill(dt);
                // Column aliases in the query must equal the grid columns' FieldName values, or
                // those columns stay blank.
                gridControl1.DataSource = dt;
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.Message);
            }
            finally
            {
                Application.DoEvents();
                panelControl1.Visible = true;
                gridControl1.Visible = true;
                lblLoading.Visible = false;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // ExportToXlsx writes the xlsx format to whichever file name was chosen, and
                    // the file is then opened with the shell's associated program.
                    this.gridControl1.ExportToXlsx(saveFileDialog1.FileName);
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.Message);
            }
        }



        private void frmStokKartlari_Shown(object sender, EventArgs e)
        {

        }

        private void frmStokKartlari_Load(object sender, EventArgs e)
        {
            try
            {
                DepolariYukle();
                // The registry key is built from the product name and the form Name, and it must
                // match the key used in FormClosing.
                this.gridView1.RestoreLayoutFromRegistry(Application.ProductName + "\\" + this.Name + "\\gridView1");
                // The default range runs from the first day of the current month to today; on the
                // 17th, for example, it covers the 1st through the 17th.
                this.dateEdit1.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                this.dateEdit2.EditValue = DateTime.Today;
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.Message);
            }
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // This calls the click handler directly, and that handler does not use its sender
                // or args, so nulls are accepted.
                btnRaporla_Click(null, null);
            }
        }

        private void frmStokGirisCikis_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Filters are cleared before saving, so the saved layout does not reopen with the
                // previous auto-filter values applied.
                this.gridView1.ClearColumnsFilter();
                this.gridView1.SaveLayoutToRegistry(Application.ProductName + "\\" + this.Name + "\\gridView1");
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.Message);
            }
        }
    }
}
