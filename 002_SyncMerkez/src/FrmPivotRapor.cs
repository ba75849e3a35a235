/*
 * Builds a per-stock pivot of sales and incoming quantities for each branch, covering the chosen
 * day and the day before, and shows it in a grid. The constructor loads the main groups into the
 * lookup, and Load sets the date picker to today. Clicking Hazırla checks that a group is chosen,
 * fills the date and group into the SQL text and runs it on SqlHelper.UzakMikroConn. The first
 * result table then replaces the grid's data source. The Excel button exports whatever the grid
 * currently holds, so it has data only after Hazırla has run.
 */
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Windows.Forms;

namespace SyncMerkez
{
    public partial class FrmPivotRapor : Form
    {
        bool depoSecimIslemi = false;
        bool reyonSecimIslemi = false;
        string grupTuru = string.Empty;
        string grupTuruTumu = string.Empty;
        string grupTuruTekil = string.Empty;
        string grupTuruCoklu = string.Empty;

        public FrmPivotRapor()
        {
            InitializeComponent();
            // The group list is fetched while the form is constructed, so an exception here stops
            // the form from being created. Because Kod is the ValueMember, EditValue holds the
            // group code that is substituted into the query, while the Aciklama column is what the
            // user sees. Both columns must exist in the returned table.
            clbDepo.Properties.DataSource = SqlHelper.AnaGruplariAl();
            clbDepo.Properties.ValueMember = "Kod";
            clbDepo.Properties.DisplayMember = "Aciklama";
        }

        /// <summary>
        /// Each click runs the whole query again and swaps in a new table, so earlier results are
        /// discarded.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing is queried until a group is chosen.
            if (clbDepo.EditValue == null)
            {
                MessageBox.Show("Lütfen grup seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Each movement row gets a label of prefix plus branch name: d is the day before the
            // chosen date (@tarih-1 on a DATETIME subtracts one day), b is the chosen date, SATIS
            // is rows with sth_pos_satis=1 and sth_tip=1, GIRIS is rows with sth_tip=0 and
            // document type 3 or 13. PIVOT makes one column per label. Both the IN list and the
            // SELECT list spell out every branch, so a dep_adi missing from either never appears,
            // and adding a branch means editing both with the exact spelling. SUM totals the
            // quantities per stock and label. ISNULL shows 0 where no row exists.
            string sorgu = @"DECLARE @tarih DATETIME='#TARIH#';
                            DECLARE @GRUP NVARCHAR(100)='#GRUP#';

                            WITH TabExp AS
                                         (
                            SELECT kod,sto_isim,miktar,depo FROM (
                            select sth_stok_kod as kod,CONCAT('dSATIS_',dep_adi) AS depo,sth_miktar as miktar from STOK_HAREKETLERI S INNER JOIN DEPOLAR D ON S.sth_cikis_depo_no=D.dep_no
                            where sth_pos_satis=1 and sth_tip=1 and sth_tarih=@tarih-1 
                            UNION ALL
                            select sth_stok_kod,CONCAT('bSATIS_',dep_adi),sth_miktar from STOK_HAREKETLERI S INNER JOIN DEPOLAR D ON S.sth_cikis_depo_no=D.dep_no
                            where sth_pos_satis=1 and sth_tip=1 and sth_tarih=@tarih 
                            UNION ALL
                            select sth_stok_kod,CONCAT('bGIRIS_',dep_adi),sth_miktar  from STOK_HAREKETLERI S INNER JOIN DEPOLAR D ON S.sth_cikis_depo_no=D.dep_no
                            where sth_cins in(0,1) and sth_evraktip in (3,13) and sth_tip=0 and sth_tarih=@tarih 
                            UNION ALL
                            select sth_stok_kod,CONCAT('dGIRIS_',dep_adi),sth_miktar from STOK_HAREKETLERI S INNER JOIN DEPOLAR D ON S.sth_cikis_depo_no=D.dep_no
                            where sth_cins in(0,1) and sth_evraktip in (3,13) and sth_tip=0 and sth_tarih=@tarih-1) AS LISTE INNER JOIN STOKLAR ON LISTE.kod=STOKLAR.sto_kod
                            where sto_anagrup_kod=@GRUP
                                )
                            SELECT kod,sto_isim,ISNULL([dSATIS_B.EVLER ŞUBE.], 0) AS [dSATIS_B.EVLER ŞUBE.],ISNULL([dSATIS_BAĞLAR ŞUBE.], 0) AS [dSATIS_BAĞLAR ŞUBE.],ISNULL([dSATIS_BELDE SUBE.], 0) AS [dSATIS_BELDE SUBE.],ISNULL([dSATIS_ÇEVREYOLU], 0) AS [dSATIS_ÇEVREYOLU],ISNULL([dSATIS_GAP ŞUBE], 0) AS [dSATIS_GAP ŞUBE],ISNULL([dSATIS_HÜRRİYET ŞUBE.], 0) AS [dSATIS_HÜRRİYET ŞUBE.],ISNULL([dSATIS_KÖRÜK ŞUBE.], 0) AS [dSATIS_KÖRÜK ŞUBE.],ISNULL([dSATIS_KÜLTÜR ŞUBE.], 0) AS [dSATIS_KÜLTÜR ŞUBE.],ISNULL([dSATIS_MERKEZ DEPO.], 0) AS [dSATIS_MERKEZ DEPO.],ISNULL([dSATIS_TİLMERÇ ŞUBE], 0) AS [dSATIS_TİLMERÇ ŞUBE],ISNULL([dSATIS_TRANSFER ARACI.], 0) AS [dSATIS_TRANSFER ARACI.],ISNULL([dGIRIS_B.EVLER ŞUBE.], 0) AS [dGIRIS_B.EVLER ŞUBE.],ISNULL([dGIRIS_BAĞLAR ŞUBE.], 0) AS [dGIRIS_BAĞLAR ŞUBE.],ISNULL([dGIRIS_BELDE SUBE.], 0) AS [dGIRIS_BELDE SUBE.],ISNULL([dGIRIS_ÇEVREYOLU], 0) AS [dGIRIS_ÇEVREYOLU],ISNULL([dGIRIS_GAP ŞUBE], 0) AS [dGIRIS_GAP ŞUBE],ISNULL([dGIRIS_HÜRRİYET ŞUBE.], 0) AS [dGIRIS_HÜRRİYET ŞUBE.],ISNULL([dGIRIS_KÖRÜK ŞUBE.], 0) AS [dGIRIS_KÖRÜK ŞUBE.],ISNULL([dGIRIS_KÜLTÜR ŞUBE.], 0) AS [dGIRIS_KÜLTÜR ŞUBE.],ISNULL([dGIRIS_MERKEZ DEPO.], 0) AS [dGIRIS_MERKEZ DEPO.],ISNULL([dGIRIS_TİLMERÇ ŞUBE], 0) AS [dGIRIS_TİLMERÇ ŞUBE],ISNULL([dGIRIS_TRANSFER ARACI.], 0) AS [dGIRIS_TRANSFER ARACI.],ISNULL([bSATIS_B.EVLER ŞUBE.], 0) AS [bSATIS_B.EVLER ŞUBE.],ISNULL([bSATIS_BAĞLAR ŞUBE.], 0) AS [bSATIS_BAĞLAR ŞUBE.],ISNULL([bSATIS_BELDE SUBE.], 0) AS [bSATIS_BELDE SUBE.],ISNULL([bSATIS_ÇEVREYOLU], 0) AS [bSATIS_ÇEVREYOLU],ISNULL([bSATIS_GAP ŞUBE], 0) AS [bSATIS_GAP ŞUBE],ISNULL([bSATIS_HÜRRİYET ŞUBE.], 0) AS [bSATIS_HÜRRİYET ŞUBE.],ISNULL([bSATIS_KÖRÜK ŞUBE.], 0) AS [bSATIS_KÖRÜK ŞUBE.],ISNULL([bSATIS_KÜLTÜR ŞUBE.], 0) AS [bSATIS_KÜLTÜR ŞUBE.],ISNULL([bSATIS_MERKEZ DEPO.], 0) AS [bSATIS_MERKEZ DEPO.],ISNULL([bSATIS_TİLMERÇ ŞUBE], 0) AS [bSATIS_TİLMERÇ ŞUBE],ISNULL([bSATIS_TRANSFER ARACI.], 0) AS [bSATIS_TRANSFER ARACI.],ISNULL([bGIRIS_B.EVLER ŞUBE.], 0) AS [bGIRIS_B.EVLER ŞUBE.],ISNULL([bGIRIS_BAĞLAR ŞUBE.], 0) AS [bGIRIS_BAĞLAR ŞUBE.],ISNULL([bGIRIS_BELDE SUBE.], 0) AS [bGIRIS_BELDE SUBE.],ISNULL([bGIRIS_ÇEVREYOLU], 0) AS [bGIRIS_ÇEVREYOLU],ISNULL([bGIRIS_GAP ŞUBE], 0) AS [bGIRIS_GAP ŞUBE],ISNULL([bGIRIS_HÜRRİYET ŞUBE.], 0) AS [bGIRIS_HÜRRİYET ŞUBE.],ISNULL([bGIRIS_KÖRÜK ŞUBE.], 0) AS [bGIRIS_KÖRÜK ŞUBE.],ISNULL([bGIRIS_KÜLTÜR ŞUBE.], 0) AS [bGIRIS_KÜLTÜR ŞUBE.],ISNULL([bGIRIS_MERKEZ DEPO.], 0) AS [bGIRIS_MERKEZ DEPO.],ISNULL([bGIRIS_TİLMERÇ ŞUBE], 0) AS [bGIRIS_TİLMERÇ ŞUBE],ISNULL([bGIRIS_TRANSFER ARACI.], 0) AS [bGIRIS_TRANSFER ARACI.]
                            FROM TabExp
                            PIVOT (
                            SUM(miktar)
                            FOR depo IN ([dSATIS_B.EVLER ŞUBE.],[dSATIS_BAĞLAR ŞUBE.],[dSATIS_BELDE SUBE.],[dSATIS_ÇEVREYOLU],[dSATIS_GAP ŞUBE],[dSATIS_HÜRRİYET ŞUBE.],[dSATIS_KÖRÜK ŞUBE.],[dSATIS_KÜLTÜR ŞUBE.],[dSATIS_MERKEZ DEPO.],[dSATIS_TİLMERÇ ŞUBE],[dSATIS_TRANSFER ARACI.],[dGIRIS_B.EVLER ŞUBE.],[dGIRIS_BAĞLAR ŞUBE.],[dGIRIS_BELDE SUBE.],[dGIRIS_ÇEVREYOLU],[dGIRIS_GAP ŞUBE],[dGIRIS_HÜRRİYET ŞUBE.],[dGIRIS_KÖRÜK ŞUBE.],[dGIRIS_KÜLTÜR ŞUBE.],[dGIRIS_MERKEZ DEPO.],[dGIRIS_TİLMERÇ ŞUBE],[dGIRIS_TRANSFER ARACI.],[bSATIS_B.EVLER ŞUBE.],[bSATIS_BAĞLAR ŞUBE.],[bSATIS_BELDE SUBE.],[bSATIS_ÇEVREYOLU],[bSATIS_GAP ŞUBE],[bSATIS_HÜRRİYET ŞUBE.],[bSATIS_KÖRÜK ŞUBE.],[bSATIS_KÜLTÜR ŞUBE.],[bSATIS_MERKEZ DEPO.],[bSATIS_TİLMERÇ ŞUBE],[bSATIS_TRANSFER ARACI.],[bGIRIS_B.EVLER ŞUBE.],[bGIRIS_BAĞLAR ŞUBE.],[bGIRIS_BELDE SUBE.],[bGIRIS_ÇEVREYOLU],[bGIRIS_GAP ŞUBE],[bGIRIS_HÜRRİYET ŞUBE.],[bGIRIS_KÖRÜK ŞUBE.],[bGIRIS_KÜLTÜR ŞUBE.],[bGIRIS_MERKEZ DEPO.],[bGIRIS_TİLMERÇ ŞUBE],[bGIRIS_TRANSFER ARACI.]) 
                            ) AS pvt;";
            // #TARIH# and #GRUP# are plain text placeholders replaced before the SQL is sent. The
            // yyyy-MM-dd format drops the time, and the query compares sth_tarih with =, so only
            // rows whose stored time is midnight of the day match. The join to STOKLAR with
            // sto_anagrup_kod=@GRUP keeps only stocks in the chosen group. All four branches,
            // including the GIRIS rows, find their branch through sth_cikis_depo_no.
            sorgu = sorgu.Replace("#TARIH#", dateTimePicker1.Value.ToString("yyyy-MM-dd"));
            // Single quotes are doubled so the group code stays inside the quoted literal.
            sorgu = sorgu.Replace("#GRUP#", clbDepo.EditValue.ToString().Replace("'", "''"));
            // The DECLARE statements return no result set, so Tables[0] is the pivot SELECT. It
            // has one row per stock code and name, plus the listed label columns.
            gridControl1.DataSource = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sorgu).Tables[0];

        }

        /// <summary>
        /// The file is written in xls format from the grid's current view. An error is only written
        /// to the log under the name given there, and the user sees no message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                sfd.Filter = "Excel Dosyası|*.xls";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    gridControl1.ExportToXls(sfd.FileName);
                }
            }
            catch (Exception Ex)
            {
                CommonHelper.WriteLog("btnExcelAktarim_Click()", string.Format("HATA: {0}", Ex.Message));
            }

        }

        private void FrmPivotRapor_Load(object sender, EventArgs e)
        {
            // The date part alone is kept, so before anything is changed, the b columns cover
            // today and the d columns cover yesterday.
            dateTimePicker1.Value = DateTime.Now.Date;
        }

        private void cmbGrupTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
