/*
 * Shows a report DataTable in a read-only grid with a grouped stock column and per-group and
 * footer sums, and lets the user expand or collapse groups, print, export to PDF or Excel, and
 * save or reset the grid layout. The constructor uses its two flags to set which warehouse columns
 * are visible and how the loss columns are captioned, then binds the data. The allCollapsed flag
 * links the handlers: the expand and collapse buttons and any group expansion set it, and printing
 * and PDF export read it to decide whether groups come out expanded.
 */
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmSaticiBazliFireRaporuListe : Form
    {
        /// <summary>
        /// Fire selects the fire captions; any other value selects the count-difference captions.
        /// </summary>
        private readonly FireSayimFarki _kontrol;

        public FrmSaticiBazliFireRaporuListe(DataTable dataTable, bool depoKontrolu, FireSayimFarki kontrol)
        {
            InitializeComponent();
            // Both fields must be assigned before Listele, which reads them.
            _depoKontrolu = depoKontrolu;
            _kontrol = kontrol;
            Listele(dataTable);

            // A layout is saved before any stored layout is restored; both calls use the form name
            // without "Frm", the same key the layout menu items use.
            CommonHelper.SaveLayoutToXml(gvRapor, this.Name.Replace("Frm", string.Empty), true);
            CommonHelper.RestoreLayoutFromXmlFile(gvRapor, this.Name.Replace("Frm", string.Empty), false);
        }

        private void Listele(DataTable dataTable)
        {
            try
            {
                // True hides all three warehouse columns, and false shows them.
                if (_depoKontrolu)
                {
                    clmDepoNo.Visible = false;
                    clmDepoAdi.Visible = false;
                    clmDepoNoDepoAdi.Visible = false;
                }
                else
                {
                    clmDepoNo.Visible = true;
                    clmDepoAdi.Visible = true;
                    clmDepoNoDepoAdi.Visible = true;
                }

                // Only the captions change; the field names stay the same, so both modes read the
                // same DataTable columns.
                if (_kontrol == FireSayimFarki.Fire)
                {
                    clmFire.Caption = "Fire";
                    clmFireDagilimi.Caption = "Fire Dağılımı";
                    clmFireFarkiMaliyet.Caption = "Fire Farkı Maliyeti";
                }
                else
                {
                    clmFire.Caption = "Sayım farkı";
                    clmFireDagilimi.Caption = "Sayım Farkı Dağılımı";
                    clmFireFarkiMaliyet.Caption = "Sayım Farkı Maliyeti";
                }

                // Binding comes after the column setup; any exception here goes to a message box
                // instead of escaping the constructor.
                gcRapor.DataSource = dataTable;
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Listeleme sırasında hata meydana geldi. Hata:" + ex.Message, @"Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            // Output expands every group unless the collapse button was the last group action;
            // after "Tümünü Kapat", for example, only group rows are printed.
            gvRapor.OptionsPrint.ExpandAllGroups = !allCollapsed;
            // A new printing system is built on each click, set to landscape with 5-unit margins,
            // and shown as a preview.
            var printableComponentLink = new PrintableComponentLink(new PrintingSystem());
            printableComponentLink.Component = gcRapor;
            printableComponentLink.Landscape = true;
            printableComponentLink.Margins.Left = 5;
            printableComponentLink.Margins.Top = 5;
            printableComponentLink.Margins.Right = 5;
            printableComponentLink.Margins.Bottom = 5;
            printableComponentLink.ShowPreview();
        }

        private void btnDisaAktar_Click(object sender, EventArgs e)
        {
            try
            {
                var sfd = new SaveFileDialog();
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                sfd.Filter = "Pdf Dosyası|*.pdf";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Applies the same expansion rule as printing, so the PDF matches the printed
                    // output.
                    gvRapor.OptionsPrint.ExpandAllGroups = !allCollapsed;

                    var printableComponentLink = new PrintableComponentLink(new PrintingSystem());
                    printableComponentLink.Component = gcRapor;
                    printableComponentLink.Landscape = true;
                    printableComponentLink.Margins.Left = 5;
                    printableComponentLink.Margins.Top = 5;
                    printableComponentLink.Margins.Right = 5;
                    printableComponentLink.Margins.Bottom = 5;
                    // The document has to be built before ExportToPdf can write it to the chosen
                    // file.
                    printableComponentLink.CreateDocument();
                    printableComponentLink.PrintingSystemBase.ExportToPdf(sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(@"Pdf aktarımı sırasında hata meydana geldi. " + ex.Message, "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Groups open expanded when the form first appears, which fits allCollapsed starting as
        /// false.
        /// </summary>
        private void FrmFireAnalizRaporu_Shown(object sender, EventArgs e)
        {
            gvRapor.ExpandAllGroups();
        }

        private void btnTümünüAc_Click(object sender, EventArgs e)
        {
            gvRapor.ExpandAllGroups();
            allCollapsed = false;
        }

        private void btnTumunuKapat_Click(object sender, EventArgs e)
        {
            gvRapor.CollapseAllGroups();
            allCollapsed = true;
        }

        /// <summary>
        /// Expanding any single group clears the flag, so the next print or export expands all
        /// groups again.
        /// </summary>
        private void gvRapor_GroupRowExpanded(object sender, DevExpress.XtraGrid.Views.Base.RowEventArgs e)
        {
            allCollapsed = false;
        }

        private void mnSaveLayout_Click(object sender, EventArgs e)
        {
            CommonHelper.SaveLayoutToXml(gvRapor, this.Name.Replace("Frm", string.Empty), false);
        }

        private void mnResetLayout_Click(object sender, EventArgs e)
        {
            // Uses the same key as the constructor's layout calls.
            CommonHelper.RemoveLayoutFile(gvRapor, this.Name.Replace("Frm", string.Empty));
        }

        private bool allCollapsed = false;
        private readonly bool _depoKontrolu = false;

        private void gvRapor_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // Empties the grid's built-in context menu, removing items from the last index
                // down so the indexes still to be visited stay valid; if the cast fails, the
                // exception is ignored.
                int count = ((DevExpress.Utils.Menu.DXSubMenuItem) e.Menu).Items.Count;
                for (int index = count - 1; index >= 0; index--)
                {
                    DevExpress.Utils.Menu.DXMenuItem item =
                        ((DevExpress.Utils.Menu.DXSubMenuItem) e.Menu).Items[index];
                    ((DevExpress.Utils.Menu.DXSubMenuItem) e.Menu).Items.Remove(item);
                }
            }
            catch
            {
            }

            // Focuses the right-clicked row, then shows the form's own layout menu at the click
            // point.
            gvRapor.FocusedRowHandle = e.HitInfo.RowHandle;
            mnMenu.Show(gcRapor, e.Point);
        }

        private void btnExceleAktar_Click(object sender, EventArgs e)
        {
            var sfd = new SaveFileDialog();
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            sfd.Filter = "Excel Dosyası|*.xls";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Writes the grid view to the chosen path as .xls; if the dialog is cancelled,
                // nothing is written.
                gvRapor.ExportToXls(sfd.FileName);
            }
        }
    }
}
