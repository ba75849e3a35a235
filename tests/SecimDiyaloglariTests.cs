using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using SyncMerkez;
using SyncMerkez.Classes;
using SyncMerkez.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The pick lists, option pickers, template designer and fire chart that existing forms open.
    /// </summary>
    [Collection("SyncMerkez")]
    public class SecimDiyaloglariTests
    {
        [Fact]
        public void FrmListHandsBackTheChosenRowOnlyOnTamam()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SERİ");
            dt.Columns.Add("SIRA NO", typeof(int));
            dt.Rows.Add("A", 1);
            dt.Rows.Add("B", 2);

            FrmList list = new FrmList("Evrak Seçimi", dt, 700, "SERİ", "SIRA NO");
            // The second row is selected before Tamam, so its values are the ones handed back.
            Diyalogda<FrmList>(d => { d.dgvSelectionList.ClearSelection(); d.dgvSelectionList.Rows[1].Selected = true; ((IButtonControl)d.AcceptButton).PerformClick(); },
                () => list.ShowDialog());
            Assert.True(list.ValueEntered);
            Assert.Equal("B", list.Deger1);
            // Deger2 is a string even though the column is an int.
            Assert.Equal("2", list.Deger2);

            list = new FrmList("Evrak Seçimi", dt, 700, "SERİ", "SIRA NO");
            // Cancel leaves ValueEntered false; the chosen values are then not to be used.
            Diyalogda<FrmList>(d => ((IButtonControl)d.CancelButton).PerformClick(), () => list.ShowDialog());
            Assert.False(list.ValueEntered);
        }

        [Fact]
        public void SiparisStoklariFillsTheStockPickedFromTheList()
        {
            Calistir(SqlHelper.UzakMikroConn, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('TSTLIST1','TEST ARMUT'); INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('TSTLIST2','TEST ELMA'); " +
                "INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu) VALUES ('TSTBAR2','TSTLIST2')");
            Calistir(SqlHelper.SyncConn, "INSERT INTO SIPARIS_GRUPLARI (GrupIsmi, MikroKaynakDepoNo) VALUES ('TEST GRUP', 1)");
            try
            {
                using (FrmSiparisStoklari frm = new FrmSiparisStoklari())
                {
                    frm.Show();
                    // Pending messages are processed before the text box is filled.
                    Application.DoEvents();
                    TextBox txtStokKodu = Alan<TextBox>(frm, "txtStokKodu");
                    // The pattern matches both test stocks; row 1 of the list is TSTLIST2.
                    txtStokKodu.Text = "TSTLIST*";
                    Diyalogda<FrmList>(d => { d.dgvSelectionList.ClearSelection(); d.dgvSelectionList.Rows[1].Selected = true; ((IButtonControl)d.AcceptButton).PerformClick(); },
                        () => Alan<Button>(frm, "btnStokKodu").PerformClick());

                    Assert.Equal("TSTLIST2", txtStokKodu.Text);
                    Assert.Equal("TSTBAR2", Alan<TextBox>(frm, "txtBarkodu").Text);
                    Assert.Equal("TEST ELMA", Alan<TextBox>(frm, "txtStokIsmi").Text);
                }
            }
            finally
            {
                Calistir(SqlHelper.UzakMikroConn, "DELETE FROM BARKOD_TANIMLARI WHERE bar_stokkodu LIKE 'TSTLIST%'; DELETE FROM STOKLAR WHERE sto_kod LIKE 'TSTLIST%'");
                Calistir(SqlHelper.SyncConn, "DELETE FROM SIPARIS_GRUPLARI WHERE GrupIsmi='TEST GRUP'");
            }
        }

        [Theory]
        [InlineData(typeof(FrmYazdirmaParametreleri), "YAZDIRMA_PARAMETRELERI", "BarkodTipi")]
        [InlineData(typeof(FrmEvrakYazdirmaParametreleri), "EVRAK_YAZDIRMA_PARAMETRELERI", "IslemTipi")]
        public void PickedTemplateLoadsAndTheDesignerSavesItToItsPath(Type formTipi, string tablo, string tipKolonu)
        {
            string yol = Path.Combine(Path.GetTempPath(), "test_" + tablo + ".repx");
            // A real layout file whose title the designer will change; the other two paths do not
            // exist.
            new XtraReport { DisplayName = "Eski Başlık" }.SaveLayoutToXml(yol);
            Calistir(SqlHelper.SyncConn, $"INSERT INTO {tablo} (Aciklama,{tipKolonu},TaslakDosyaYolu,Durum) VALUES ('TEST Raf','1','/yok/a.repx',1); " +
                $"INSERT INTO {tablo} (Aciklama,{tipKolonu},TaslakDosyaYolu,Durum) VALUES ('TEST Raf Büyük','1','{yol}',1); " +
                $"INSERT INTO {tablo} (Aciklama,{tipKolonu},TaslakDosyaYolu,Durum) VALUES ('Başka','1','/yok/b.repx',1)");
            try
            {
                using (Form frm = (Form)Activator.CreateInstance(formTipi))
                {
                    frm.Show();
                    ButtonEdit txtAciklama = Alan<ButtonEdit>(frm, "txtAciklama");
                    txtAciklama.Text = "TEST Raf";
                    int satirSayisi = 0;
                    Diyalogda<Form>(d =>
                    {
                        GridView gv = Alan<GridView>(d, "gvYazdirmaListesi");
                        satirSayisi = gv.RowCount;
                        gv.FocusedRowHandle = 1;
                        Alan<SimpleButton>(d, "btnTamam").PerformClick();
                    }, () => Cagir(frm, "txtAciklama_ButtonClick", txtAciklama, null));

                    // The "TEST Raf" text lists both rows starting with it and leaves out "Başka".
                    Assert.Equal(2, satirSayisi);
                    Assert.Equal("TEST Raf Büyük", txtAciklama.Text);
                    Assert.Equal(yol, Alan<ButtonEdit>(frm, "txtDosyaYolu").Text);

                    Diyalogda<FrmXtraReportDesigner>(d =>
                    {
                        // The test treats the designer's first text box as the report's title.
                        d.DesignPanel.Controls.OfType<TextBox>().First().Text = "Yeni Başlık";
                        d.Close();
                    }, () => Alan<SimpleButton>(frm, "btnTasarim").PerformClick());

                    using (FileStream fs = File.OpenRead(yol))
                        Assert.Equal("Yeni Başlık", XtraReport.FromStream(fs, true).DisplayName);
                    // After the designer closes, the form's byte array holds exactly the saved
                    // file.
                    Assert.Equal(File.ReadAllBytes(yol), Alan<byte[]>(frm, "array"));
                }
            }
            finally
            {
                Calistir(SqlHelper.SyncConn, $"DELETE FROM {tablo} WHERE Aciklama LIKE 'TEST Raf%' OR Aciklama='Başka'");
                File.Delete(yol);
            }
        }

        [Fact]
        public void DesignerStartsANewTemplateWhenTheFileIsMissing()
        {
            string yol = Path.Combine(Path.GetTempPath(), "test_yeni_taslak.repx");
            // The file is removed first, so the designer has to start a new template.
            File.Delete(yol);
            try
            {
                using (FrmXtraReportDesigner frm = new FrmXtraReportDesigner(yol))
                    Diyalogda<FrmXtraReportDesigner>(d => d.Close(), () => frm.ShowDialog());

                // Closing without edits still writes the new template to the path.
                Assert.True(File.Exists(yol));
            }
            finally
            {
                File.Delete(yol);
            }
        }

        [Fact]
        public void FireGrafikGivesTheDashboardTheQueryAndParametersInOrder()
        {
            using (FrmCariBazliFireRaporuGrafik frm = new FrmCariBazliFireRaporuGrafik("SELECT 1", new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), "1,3,", "AB%"))
            {
                frm.Show();
                DevExpress.DashboardCommon.Dashboard pano = Alan<DevExpress.DashboardWin.DashboardViewer>(frm, "dashboardViewer1").Dashboard;

                Assert.Equal("SELECT 1", pano.DataSources[0].SqlDataProvider.SqlQuery);
                // The parameters keep their order; the depot list keeps its trailing comma and the
                // search text its %.
                Assert.Equal(new object[] { new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), "1,3,", "AB%" }, pano.Parameters.Select(p => p.Value));
                Assert.Equal(new[] { "BaslangicTarihi", "BitisTarihi", "DepoNumaralari", "StokAramaMetni" }, pano.Parameters.Select(p => p.Name));
            }
        }

        /// <summary>Runs ac, which shows a modal dialog, and does islem on the first T that opens.</summary>
        static void Diyalogda<T>(Action<T> islem, Action ac) where T : Form
        {
            // ac blocks inside ShowDialog, so a timer polls every 200 ms from the modal message
            // loop.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only modal forms are taken, so an already shown non-modal T, such as the
                    // calling form, is skipped.
                    T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                    if (dlg == null) return;
                    // The timer stops before islem, so islem runs once even if the dialog stays
                    // open.
                    timer.Stop();
                    islem(dlg);
                };
                timer.Start();
                ac();
            }
        }

        static void Calistir(DBManager baglanti, string sql)
        {
            baglanti.CreateParameters(0);
            baglanti.ExecuteNonQuery(CommandType.Text, sql);
        }

        static T Alan<T>(object nesne, string ad)
        {
            // GetField does not return private fields declared on base types, so each base type is
            // searched in turn.
            for (Type t = nesne.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return (T)fi.GetValue(nesne);
            }
            throw new MissingFieldException(nesne.GetType().Name, ad);
        }

        static void Cagir(object nesne, string ad, params object[] args)
        {
            nesne.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nesne, args);
        }
    }
}
