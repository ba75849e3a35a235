/*
 * Shows a DataTable from the caller in a DevExpress grid as a report, with columns and grouping
 * chosen by an integer mode passed to the constructor. The constructor sets the mode, lets Listele
 * hide or group columns and bind the data, then saves and restores the grid layout through
 * CommonHelper. Custom group and footer summaries are computed in gvRapor_CustomSummaryCalculate,
 * which sums row values into double fields shared by all summary items. Print and PDF export
 * expand or collapse groups according to the allCollapsed flag, which the expand and collapse
 * buttons and the group-expanded event keep up to date. Right-clicking the grid empties
 * DevExpress's own menu and shows a two-item menu that saves or resets the layout.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using SyncMerkez.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmFireAnalizRaporu : Form
    {
        /// <summary>
        /// Report mode, fixed at construction: Listele handles 0 to 3 and the Shown handler expands
        /// groups for 2 and 3. Any other value leaves the columns exactly as the designer set them.
        /// </summary>
        private readonly int _islemTipi;
        /// <summary>
        /// Running sums for the custom group summaries. Each summary item clears the fields it uses
        /// at Start and reads them at Finalize, so a result is right only if one item's phases are
        /// not interleaved with those of another item that shares fields.
        /// </summary>
        public double _GrupAlisTutari = 0;
        public double _GrupAlisMiktari = 0;
        public double _GrupSatisMiktari = 0;
        public double _GrupSatisTutari = 0;
        public double _GrupFire = 0;
        public double _GrupFireTutari = 0;
        /// <summary>
        /// Used only by the footer total of FireOrani, kept apart from the group fields.
        /// </summary>
        public double _TotalAlisMiktari = 0;
        public double _TotalFire = 0;

        /// <summary>
        /// True only after Tümünü Kapat; expanding everything or expanding any one group sets it
        /// back to false. Print and export read it to choose whether every group is expanded in the
        /// output.
        /// </summary>
        private bool allCollapsed = false;
        /// <summary>
        /// InitializeComponent must run first because Listele works on the columns it creates. Both
        /// layout calls use the same key as the menu items: the form Name with "Frm" removed, which
        /// gives "FireAnalizRaporu". They run after Listele, so the grid already has the mode's
        /// visibility and grouping when they are called.
        /// </summary>
        public FrmFireAnalizRaporu(int islemTipi, DataTable dataTable)
        {
            InitializeComponent();
            _islemTipi = islemTipi;
            Listele(dataTable);
            CommonHelper.SaveLayoutToXml(gvRapor, this.Name.Replace("Frm", string.Empty), true);
            CommonHelper.RestoreLayoutFromXmlFile(gvRapor, this.Name.Replace("Frm", string.Empty), false);
        }
        /// <summary>
        /// Mode 0 is a flat stock list with no depot columns, and mode 1 adds the depot number and
        /// name. Mode 2 groups by the combined stock description and mode 3 by the combined depot
        /// description, and both hide the net profit columns. The expand and collapse buttons stay
        /// visible only in modes 2 and 3, the modes that have groups.
        /// </summary>
        private void Listele(DataTable dataTable)
        {
            try
            {
                if (_islemTipi == 0)
                {
                    clmStokKoduStokIsmi.Visible = false;
                    clmDepoNoDepoAdi.Visible = false;
                    clmDepoNo.Visible = false;
                    clmDepoAdi.Visible = false;
                    btnTumunuKapat.Visible = false;
                    btnTümünüAc.Visible = false;
                }
                else if (_islemTipi == 1)
                {
                    clmStokKoduStokIsmi.Visible = false;
                    clmDepoNoDepoAdi.Visible = false;
                    btnTumunuKapat.Visible = false;
                    btnTümünüAc.Visible = false;
                }
                else if (_islemTipi == 2)
                {
                    // Grouping is applied here in code, because the designer turns off user
                    // grouping and hides the group panel.
                    clmStokKoduStokIsmi.GroupIndex = 0;
                    clmDepoNoDepoAdi.Visible = false;
                    clmStokKodu.Visible = false;
                    clmStokIsmi.Visible = false;
                    clmNetKarTutari.Visible = false;
                    clmOrtalamaNetKarYuzdesi.Visible = false;
                }
                else if (_islemTipi == 3)
                {
                    clmDepoNoDepoAdi.GroupIndex = 0;
                    clmStokKoduStokIsmi.Visible = false;
                    clmDepoNo.Visible = false;
                    clmDepoAdi.Visible = false;
                    clmNetKarTutari.Visible = false;
                    clmOrtalamaNetKarYuzdesi.Visible = false;
                }
                // Bound only after the columns are configured. If an exception is thrown before
                // this line, a message is shown and the grid stays empty.
                gcRapor.DataSource = dataTable;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Listeleme sırasında hata meydana geldi. Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// For each summary item of kind Custom, the grid calls this with Start, then with
        /// Calculate once for each row, then with Finalize. The item's FieldName only chooses the
        /// branch; the values always come from fixed fields such as GirisTutari and CikisMiktari.
        /// Group items such as GirisBirimFiyati and BrutKarTutari are not grid columns; they exist
        /// only as names for these summaries.
        /// </summary>
        private void gvRapor_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary)
            {
                string fieldName = ((GridSummaryItem)e.Item).FieldName;
                if (fieldName == "FireOrani")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        _TotalFire = 0.0;
                        _TotalAlisMiktari = 0.0;
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        _TotalFire += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "Fire"));
                        _TotalAlisMiktari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "GirisMiktari"));
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        // The footer rate is the ratio of the sums, not the mean of the row
                        // ratios. For rows with Fire 10 and GirisMiktari 100, and Fire 5 and
                        // GirisMiktari 200, the result is 15/300*100 = 5.00, not 6.25. A zero
                        // purchase quantity gives 0 instead of dividing by zero.
                        e.TotalValue = _TotalAlisMiktari == 0.0 ? 0.0 : _TotalFire / _TotalAlisMiktari * 100.0;
                        e.TotalValueReady = true;
                    }
                }

            }
            if (e.IsGroupSummary)
            {
                string fieldName = ((GridSummaryItem)e.Item).FieldName;
                if (fieldName == "GirisBirimFiyati")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        _GrupAlisTutari = 0.0;
                        _GrupAlisMiktari = 0.0;
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        _GrupAlisTutari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "GirisTutari"));
                        _GrupAlisMiktari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "GirisMiktari"));
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        // Weighted average purchase unit price of the group: GirisTutari 500 over
                        // GirisMiktari 50 gives 10.00. It is 0 when the quantity is zero.
                        e.TotalValue = _GrupAlisMiktari == 0.0 ? 0.0 : _GrupAlisTutari / _GrupAlisMiktari;
                        e.TotalValueReady = true;
                    }
                }
                else if (fieldName == "CikisBirimFiyati")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        _GrupSatisTutari = 0.0;
                        _GrupSatisMiktari = 0.0;
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        _GrupSatisTutari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "CikisTutari"));
                        _GrupSatisMiktari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "CikisMiktari"));
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        e.TotalValue = _GrupSatisMiktari == 0.0 ? 0.0 : _GrupSatisTutari / _GrupSatisMiktari;
                        e.TotalValueReady = true;
                    }
                }
                else if (fieldName == "OrtalamaBrutKarYuzdesi")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        _GrupAlisTutari = 0.0;
                        _GrupAlisMiktari = 0.0;
                        _GrupSatisTutari = 0.0;
                        _GrupSatisMiktari = 0.0;
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        _GrupAlisTutari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "GirisTutari"));
                        _GrupAlisMiktari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "GirisMiktari"));
                        _GrupSatisTutari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "CikisTutari"));
                        _GrupSatisMiktari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "CikisMiktari"));
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        // The margin is worked out from the weighted unit prices, not from the row
                        // percentages. A purchase price of 10 and a sale price of 12 give
                        // (12-10)/10*100 = 20. A zero purchase price gives 0.
                        double GirisBirimFiyati = _GrupAlisMiktari == 0.0 ? 0.0 : _GrupAlisTutari / _GrupAlisMiktari;
                        double CikisBirimFiyati = _GrupSatisMiktari == 0.0 ? 0.0 : _GrupSatisTutari / _GrupSatisMiktari;
                        e.TotalValue = ((GirisBirimFiyati == 0.0) ? 0.0 : ((CikisBirimFiyati - GirisBirimFiyati) / GirisBirimFiyati) * 100);
                        e.TotalValueReady = true;
                    }
                }


                else if (fieldName == "OrtalamaNetKarYuzdesi")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        _GrupAlisTutari = 0.0;
                        _GrupAlisMiktari = 0.0;
                        _GrupSatisTutari = 0.0;
                        _GrupSatisMiktari = 0.0;
                        _GrupFire = 0.0;
                        _GrupFireTutari = 0.0;
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        _GrupAlisTutari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "GirisTutari"));
                        _GrupAlisMiktari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "GirisMiktari"));
                        _GrupSatisTutari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "CikisTutari"));
                        _GrupSatisMiktari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "CikisMiktari"));
                        _GrupFire += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "Fire"));
                        _GrupFireTutari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "FireTutari"));
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        double GirisBirimFiyati = _GrupAlisMiktari == 0.0 ? 0.0 : _GrupAlisTutari / _GrupAlisMiktari;
                        double CikisBirimFiyati = _GrupSatisMiktari == 0.0 ? 0.0 : _GrupSatisTutari / _GrupSatisMiktari;
                        // The waste unit cost is FireTutari over Fire and is subtracted like a
                        // cost. With purchase 10, sale 12 and waste 1, the result is
                        // (12-10-1)/10*100 = 10.
                        double FireBirimFiyati = _GrupFire == 0.0 ? 0.0 : _GrupFireTutari / _GrupFire;
                        e.TotalValue = ((GirisBirimFiyati == 0.0) ? 0.0 : ((CikisBirimFiyati - GirisBirimFiyati - FireBirimFiyati) / GirisBirimFiyati) * 100);
                        e.TotalValueReady = true;
                    }
                }

                else if (fieldName == "BrutKarTutari")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        _GrupAlisTutari = 0.0;
                        _GrupSatisTutari = 0.0;
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        _GrupAlisTutari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "GirisTutari"));
                        _GrupSatisTutari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "CikisTutari"));
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        // Gross profit is total sales minus total purchases, for example 1200 -
                        // 1000 = 200. There is no division, so no zero guard is needed.
                        e.TotalValue = _GrupSatisTutari - _GrupAlisTutari;
                        e.TotalValueReady = true;
                    }
                }
                else if (fieldName == "NetKarTutari")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        _GrupAlisTutari = 0.0;
                        _GrupSatisTutari = 0.0;
                        _GrupFireTutari = 0.0;
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        _GrupAlisTutari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "GirisTutari"));
                        _GrupSatisTutari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "CikisTutari"));
                        _GrupFireTutari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "FireTutari"));
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        // Same as the gross amount, minus the waste cost: 1200 - 1000 - 50 = 150.
                        e.TotalValue = _GrupSatisTutari - _GrupAlisTutari - _GrupFireTutari;
                        e.TotalValueReady = true;
                    }
                }
                else if (fieldName == "FireOrani")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        _GrupFire = 0.0;
                        _GrupAlisMiktari = 0.0;
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        _GrupFire += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "Fire"));
                        _GrupAlisMiktari += Convert.ToDouble(gvRapor.GetRowCellValue(e.RowHandle, "GirisMiktari"));
                    }
                    else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        // Same ratio-of-sums rule as the footer FireOrani, but worked out per
                        // group.
                        e.TotalValue = _GrupAlisMiktari == 0.0 ? 0.0 : _GrupFire / _GrupAlisMiktari * 100.0;
                        e.TotalValueReady = true;
                    }
                }
            }
        }

        /// <summary>
        /// Groups are expanded in the output unless the user's last action was Tümünü Kapat. Each
        /// click builds a new PrintingSystem, landscape with 5-unit margins, and opens a preview.
        /// </summary>
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            gvRapor.OptionsPrint.ExpandAllGroups = !allCollapsed;
            PrintableComponentLink pcl = new PrintableComponentLink(new PrintingSystem())
            {
                Component = gcRapor,
                Landscape = true,
                Margins = { Left = 5, Top = 5, Right = 5, Bottom = 5 }
            };
            pcl.ShowPreview();
        }

        /// <summary>
        /// Only PDF is offered. If the dialog is cancelled nothing happens, and any failure is
        /// shown in a message box.
        /// </summary>
        private void btnDisaAktar_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);//masaüstü
                sfd.Filter = "Pdf Dosyası|*.pdf";//filtre(hangi uzantılar seçilsin)
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    gvRapor.OptionsPrint.ExpandAllGroups = !allCollapsed;
                    PrintableComponentLink pcl = new PrintableComponentLink(new PrintingSystem())
                    {
                        Component = gcRapor,
                        Landscape = true,
                        Margins = { Left = 5, Top = 5, Right = 5, Bottom = 5 }
                    };
                    // The document must be built before ExportToPdf, because the export writes the
                    // pages the link has already created.
                    pcl.CreateDocument();
                    pcl.PrintingSystemBase.ExportToPdf(sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Pdf aktarımı sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Grouped modes open with every group expanded, which matches allCollapsed starting as
        /// false.
        /// </summary>
        private void FrmFireAnalizRaporu_Shown(object sender, EventArgs e)
        {
            if (_islemTipi == 2)
            {
                gvRapor.ExpandAllGroups();
            }
            else if (_islemTipi == 3)
            {
                gvRapor.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Keeps the flag in step with what is on screen, so print and export expand all groups
        /// again.
        /// </summary>
        private void btnTümünüAc_Click(object sender, EventArgs e)
        {
            gvRapor.ExpandAllGroups();
            allCollapsed = false;
        }

        /// <summary>
        /// After this, print and export keep the groups collapsed until any group is expanded
        /// again.
        /// </summary>
        private void btnTumunuKapat_Click(object sender, EventArgs e)
        {
            gvRapor.CollapseAllGroups();
            allCollapsed = true;
        }

        /// <summary>
        /// Expanding even one group clears the flag, so the next print or export expands every
        /// group, not just the ones that are open.
        /// </summary>
        private void gvRapor_GroupRowExpanded(object sender, RowEventArgs e)
        {
            allCollapsed = false;
        }

        /// <summary>
        /// Stores the grid's current layout under the same key the constructor uses.
        /// </summary>
        private void mnSaveLayout_Click(object sender, EventArgs e)
        {
            CommonHelper.SaveLayoutToXml(gvRapor, this.Name.Replace("Frm", string.Empty), false);
        }

        /// <summary>
        /// Removes the stored layout for this key through CommonHelper.
        /// </summary>
        private void mnResetLayout_Click(object sender, EventArgs e)
        {
            CommonHelper.RemoveLayoutFile(gvRapor, this.Name.Replace("Frm", string.Empty));
        }

        /// <summary>
        /// Removes the grid's built-in menu items so that only mnMenu appears.
        /// </summary>
        private void gvRapor_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                int itemCount = e.Menu.Items.Count;
                // Items are removed from the last to the first so that the remaining indices stay
                // valid during removal. Any exception while clearing is ignored, so the custom
                // menu is still shown.
                for (int i = itemCount - 1; i >= 0; i--)
                {
                    DevExpress.Utils.Menu.DXMenuItem item = e.Menu.Items[i];
                    e.Menu.Items.Remove(item);
                }
            }
            catch (Exception)
            {
            }
            // Moves focus to the row under the pointer, then opens mnMenu at the click point
            // relative to gcRapor.
            gvRapor.FocusedRowHandle = e.HitInfo.RowHandle;
            mnMenu.Show(gcRapor, e.Point);
        }
    }
}
