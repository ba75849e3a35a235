// Stand-in for DevExpress XtraGrid views (DevExpress.XtraGrid.Views.Base, DevExpress.XtraGrid.Views.Grid): GridView binds the
// grid control's DataSource to its DataGridView with the view's columns, reads and writes rows by handle (the row's position
// in the bound list), raises the style/menu/summary events, sorts by group columns, shows summaries in the footer line,
// saves/restores the column layout as XML and exports the visible columns to xlsx/pdf.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using Microsoft.Win32;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        /// <summary>
        /// Empty in this stub; DevExpress holds back view updates between BeginInit and EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void RowEventHandler(object sender, RowEventArgs e);

}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowFooter { get; set; }
        /// <summary>
        /// Nothing in this stub reads ShowAutoFilterRow, so no filter row is ever shown, unlike
        /// DevExpress.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    /// <summary>
    /// Nothing in this stub reads these options, so none of them changes the grid; in DevExpress
    /// they allow or forbid filtering, grouping and hiding columns.
    /// </summary>
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool ExpandAllGroups { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class GridViewPrintAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class GridHitInfo
    {
        public GridHitInfo(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, GridHitInfo hitInfo, Point point)
        {
            Menu = menu;
            HitInfo = hitInfo;
            Point = point;
        }

        public DXPopupMenu Menu { get; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class GridView : BaseView
    {
        IList rows;
        bool autoColumns, attached, binding, collapsed, syncing;
        int focused = GridControl.InvalidRowHandle;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            GroupSummary.Changed = OnSummaryChanged;
        }

        public GridColumnCollection Columns { get; }
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupCount { get; set; }

        public event EventHandler HiddenEditor;
        public event RowCellStyleEventHandler RowCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event RowEventHandler GroupRowExpanded;

        DataGridView Grid => GridControl?.Grid;

        // ---- binding ----

        internal void Attach()
        {
            if (!attached)
            {
                attached = true;
                var g = Grid;
                g.CellFormatting += OnCellFormatting;
                g.CellParsing += OnCellParsing;
                g.DataError += (s, e) => e.ThrowException = false;
                g.CellBeginEdit += OnCellBeginEdit;
                g.CellEndEdit += (s, e) => HiddenEditor?.Invoke(this, EventArgs.Empty);
                g.CellValueChanged += (s, e) => { if (!syncing) UpdateFooter(); };
                g.CurrentCellChanged += OnCurrentCellChanged;
                g.MouseUp += OnGridMouseUp;
                g.DataBindingComplete += (s, e) => { ApplyRowVisibility(); SelectFocusedRow(); };
            }
            Bind();
        }

        internal void Bind()
        {
            if (Grid == null) return;
            object ds = GridControl.DataSource;
            if (ds is DataTable table) ds = new DataView(table);
            rows = ds as IList ?? (ds as IListSource)?.GetList();
            binding = true;
            try
            {
                if (rows != null && (Columns.Count == 0 || autoColumns)) PopulateColumns();
                ApplySort();
                RebuildGrid();
            }
            finally
            {
                binding = false;
            }
            collapsed = false;
            focused = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            SelectFocusedRow();
            UpdateFooter();
        }

        void PopulateColumns()
        {
            var props = ListBindingHelper.GetListItemProperties(rows);
            Columns.Clear();
            for (int i = 0; i < props.Count; i++)
                Columns.Add(new GridColumn { Name = "col" + props[i].Name, FieldName = props[i].Name, VisibleIndex = i });
            autoColumns = true;
        }

        internal void OnColumnsChanged()
        {
            if (!binding && rows != null && Grid != null) RebuildGrid();
        }

        internal void OnColumnChanged()
        {
            if (!binding && Grid != null) ApplyColumns();
        }

        internal void OnSummaryChanged()
        {
            if (!binding) UpdateFooter();
        }

        internal void OnGroupingChanged()
        {
            if (binding || rows == null) return;
            ApplySort();
            ApplyColumns();
            UpdateFooter();
        }

        List<GridColumn> GroupColumns()
        {
            var list = Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
            for (int i = 0; i < GroupCount && i < SortInfo.Count; i++)
                if (!list.Contains(SortInfo[i].Column)) list.Add(SortInfo[i].Column);
            return list;
        }

        void ApplySort()
        {
            if (!(rows is DataView view)) return;
            var keys = GroupColumns().Select(c => c.FieldName).ToList();
            foreach (GridColumnSortInfo s in SortInfo)
                if (s.SortOrder != ColumnSortOrder.None && !keys.Contains(s.Column.FieldName)) keys.Add(s.Column.FieldName);
            view.Sort = string.Join(", ", keys.Where(k => view.Table.Columns.Contains(k)).Select(k => "[" + k + "]"));
        }

        // The DataGridView columns are added in display order (Mono ignores DisplayIndex changes).
        void BuildGridColumns()
        {
            var g = Grid;
            g.Columns.Clear();
            var props = rows != null ? ListBindingHelper.GetListItemProperties(rows) : null;
            foreach (var c in OrderedColumns())
            {
                var type = props?.Find(c.FieldName, true)?.PropertyType;
                DataGridViewColumn dc = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                dc.DataPropertyName = c.FieldName;
                dc.Name = c.Name ?? c.FieldName;
                dc.Tag = c;
                if (type == typeof(DateTime)) dc.DefaultCellStyle.Format = "d";
                g.Columns.Add(dc);
            }
            ApplyColumnSettings();
        }

        void RebuildGrid()
        {
            var g = Grid;
            g.DataSource = null;
            BuildGridColumns();
            g.DataSource = rows;
        }

        // Order: group columns first, then by VisibleIndex; columns without an index go last.
        List<GridColumn> OrderedColumns()
        {
            var groups = GroupColumns();
            return Columns.Cast<GridColumn>()
                .OrderBy(c => groups.Contains(c) ? groups.IndexOf(c) - 1000 : c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex)
                .ToList();
        }

        void ApplyColumns()
        {
            var shown = Grid.Columns.Cast<DataGridViewColumn>().Select(dc => dc.Tag).ToList();
            if (shown.Count > 0 && !shown.SequenceEqual(OrderedColumns())) RebuildGrid();
            else ApplyColumnSettings();
        }

        void ApplyColumnSettings()
        {
            var groups = GroupColumns();
            foreach (DataGridViewColumn dc in Grid.Columns)
            {
                var c = (GridColumn)dc.Tag;
                dc.HeaderText = c.Caption;
                dc.Visible = c.Visible || groups.Contains(c);
                dc.Width = Math.Max(c.Width, 5);
                var h = c.AppearanceCell.TextOptions.HAlignment;
                dc.DefaultCellStyle.Alignment = h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                    : h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            }
        }

        DataGridViewColumn GridColumnOf(GridColumn c)
        {
            if (Grid == null) return null;
            foreach (DataGridViewColumn dc in Grid.Columns)
                if (dc.Tag == c) return dc;
            return null;
        }

        // Reads widths and order the user changed in the DataGridView back into the columns.
        void SyncFromGrid()
        {
            if (Grid == null) return;
            foreach (DataGridViewColumn dc in Grid.Columns)
                if (dc.Tag is GridColumn c) c.SetLayout(c.Visible, c.Visible ? dc.DisplayIndex : -1, dc.Width);
        }

        // ---- rows ----

        public int RowCount => rows?.Count ?? 0;

        object Row(int rowHandle) => rows != null && rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = Row(rowHandle);
            if (row == null || fieldName == null) return null;
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(fieldName) ? v[fieldName] : null;
            return TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column?.FieldName);

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = Row(rowHandle);
            if (row == null) return;
            syncing = true;
            try
            {
                if (row is DataRowView v) v.Row[fieldName] = value ?? DBNull.Value;
                else TypeDescriptor.GetProperties(row)[fieldName]?.SetValue(row, value);
            }
            finally
            {
                syncing = false;
            }
            UpdateFooter();
        }

        public int GetVisibleRowHandle(int rowVisibleIndex) => rowVisibleIndex < RowCount ? rowVisibleIndex : GridControl.InvalidRowHandle;

        public bool IsDataRow(int rowHandle) => Row(rowHandle) != null;

        public int FocusedRowHandle
        {
            get { return focused >= 0 && focused < RowCount ? focused : GridControl.InvalidRowHandle; }
            // Negative handles become InvalidRowHandle here, so a group row can't take focus,
            // unlike DevExpress, where group rows have negative handles.
            set
            {
                focused = value >= 0 && value < RowCount ? value : GridControl.InvalidRowHandle;
                SelectFocusedRow();
            }
        }

        public GridColumn FocusedColumn => Grid?.CurrentCell?.OwningColumn?.Tag as GridColumn;

        public object GetFocusedValue() => GetRowCellValue(FocusedRowHandle, FocusedColumn);

        public void ClearColumnsFilter()
        {
            if (rows is DataView view) view.RowFilter = "";
        }

        public void BestFitColumns()
        {
            if (Grid == null) return;
            Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn dc in Grid.Columns)
                if (dc.Tag is GridColumn c) c.SetLayout(c.Visible, c.VisibleIndex, dc.Width);
        }

        public void BestFitColumns(bool fast) => BestFitColumns();

        void SelectFocusedRow()
        {
            var g = Grid;
            if (g == null || focused < 0 || focused >= g.Rows.Count) return;
            var col = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (col == null || !g.Rows[focused].Visible) return;
            syncing = true;
            try
            {
                g.CurrentCell = g[col.Index, focused];
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing = false;
            }
        }

        // ---- groups ----

        bool IsGroupStart(int rowHandle, List<GridColumn> groups)
        {
            return rowHandle == 0 || groups.Any(c => !Equals(GetRowCellValue(rowHandle, c.FieldName), GetRowCellValue(rowHandle - 1, c.FieldName)));
        }

        List<int> GroupStarts(List<GridColumn> groups)
        {
            var starts = new List<int>();
            for (int i = 0; i < RowCount; i++)
                if (IsGroupStart(i, groups)) starts.Add(i);
            return starts;
        }

        public void ExpandAllGroups()
        {
            collapsed = false;
            ApplyRowVisibility();
            var groups = GroupColumns();
            if (groups.Count == 0) return;
            int count = GroupStarts(groups).Count;
            for (int i = 0; i < count; i++) GroupRowExpanded?.Invoke(this, new RowEventArgs(-(i + 1)));
        }

        // A collapsed group shows only its first row.
        public void CollapseAllGroups()
        {
            // DevExpress shows only the group rows when collapsed; this stub keeps each group's
            // first data row visible instead.
            collapsed = true;
            ApplyRowVisibility();
        }

        void ApplyRowVisibility()
        {
            var g = Grid;
            var groups = GroupColumns();
            if (g == null || g.Rows.Count != RowCount) return;
            if (collapsed && groups.Count > 0 && RowCount > 0) FocusedRowHandle = 0;
            for (int i = 0; i < g.Rows.Count; i++)
            {
                bool visible = !collapsed || groups.Count == 0 || IsGroupStart(i, groups);
                if (g.Rows[i].Visible != visible && (visible || g.CurrentCell?.RowIndex != i)) g.Rows[i].Visible = visible;
            }
        }

        // ---- summaries ----

        object Calculate(GridSummaryItem item, int from, int to, bool isGroup)
        {
            string field = string.IsNullOrEmpty(item.FieldName) ? null : item.FieldName;
            switch (item.SummaryType)
            {
                case SummaryItemType.Count:
                    return to - from;
                case SummaryItemType.Sum:
                case SummaryItemType.Average:
                    decimal sum = 0;
                    int count = 0;
                    for (int h = from; h < to; h++)
                    {
                        var v = GetRowCellValue(h, field);
                        if (v != null && v != DBNull.Value) { sum += Convert.ToDecimal(v); count++; }
                    }
                    if (item.SummaryType == SummaryItemType.Sum) return sum;
                    return count == 0 ? (object)null : sum / count;
                case SummaryItemType.Custom:
                    var e = new CustomSummaryEventArgs(item, isGroup) { SummaryProcess = CustomSummaryProcess.Start, RowHandle = GridControl.InvalidRowHandle };
                    CustomSummaryCalculate?.Invoke(this, e);
                    e.SummaryProcess = CustomSummaryProcess.Calculate;
                    for (int h = from; h < to; h++)
                    {
                        e.RowHandle = h;
                        CustomSummaryCalculate?.Invoke(this, e);
                    }
                    e.SummaryProcess = CustomSummaryProcess.Finalize;
                    e.RowHandle = GridControl.InvalidRowHandle;
                    CustomSummaryCalculate?.Invoke(this, e);
                    return e.TotalValue;
                // Min, Max and the other types not handled above give null in this stub;
                // DevExpress computes Min and Max.
                default:
                    return null;
            }
        }

        List<string> SummaryLines()
        {
            var lines = new List<string>();
            if (rows == null) return lines;
            if (OptionsView.ShowFooter)
            {
                var parts = new List<string>();
                foreach (var c in OrderedColumns().Where(c => c.Visible))
                    foreach (GridSummaryItem s in c.Summary)
                        parts.Add(c.Caption + ": " + s.Format(Calculate(s, 0, RowCount, false)));
                if (parts.Count > 0) lines.Add(string.Join("   ", parts));
            }
            var groups = GroupColumns();
            if (groups.Count > 0 && GroupSummary.Count > 0)
            {
                var starts = GroupStarts(groups);
                for (int i = 0; i < starts.Count; i++)
                {
                    int from = starts[i], to = i + 1 < starts.Count ? starts[i + 1] : RowCount;
                    var key = string.Join(" / ", groups.Select(c => c.Caption + ": " + GetRowCellValue(from, c.FieldName)));
                    var texts = GroupSummary.Cast<GridSummaryItem>().Select(s =>
                    {
                        var text = s.Format(Calculate(s, from, to, true));
                        var col = (s as GridGroupSummaryItem)?.ShowInGroupColumnFooter;
                        return col != null ? col.Caption + ": " + text : text;
                    });
                    lines.Add(key + "  " + string.Join("  ", texts));
                }
            }
            return lines;
        }

        void UpdateFooter()
        {
            var gc = GridControl;
            if (gc == null) return;
            var lines = SummaryLines();
            gc.Footer.Lines = lines.ToArray();
            gc.Footer.Height = Math.Min(lines.Count, 6) * gc.Footer.Font.Height + 8;
            gc.Footer.Visible = lines.Count > 0;
        }

        // ---- DataGridView events ----

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            var f = col.DisplayFormat;
            if (Grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn && f.FormatType != FormatType.None && !string.IsNullOrEmpty(f.FormatString)
                && e.Value != null && e.Value != DBNull.Value)
            {
                e.Value = f.Format(e.Value);
                e.FormattingApplied = true;
            }
            if (RowCellStyle == null) return;
            var a = new AppearanceObject();
            RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, col, a));
            if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (a.Font != null) e.CellStyle.Font = a.Font;
        }

        // Accepts numbers typed with the culture's group separators or currency sign.
        void OnCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            var t = e.DesiredType;
            if (!(e.Value is string text) || t == null || !(t == typeof(decimal) || (t.IsPrimitive && t != typeof(bool) && t != typeof(char)))) return;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d))
            {
                e.Value = Convert.ChangeType(d, t);
                e.ParsingApplied = true;
            }
        }

        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (!OptionsBehavior.Editable || col == null || col.OptionsColumn.ReadOnly) e.Cancel = true;
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            int row = Grid.CurrentCell?.RowIndex ?? -1;
            if (!syncing && row >= 0) focused = row;
        }

        void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
            var hit = Grid.HitTest(e.X, e.Y);
            var args = new PopupMenuShowingEventArgs(new DXPopupMenu(), new GridHitInfo(hit.RowIndex >= 0 ? hit.RowIndex : GridControl.InvalidRowHandle),
                GridControl.PointToClient(Grid.PointToScreen(e.Location)));
            PopupMenuShowing(this, args);
        }

        // ---- layout ----

        XElement LayoutXml()
        {
            SyncFromGrid();
            return new XElement("GridViewLayout", Columns.Cast<GridColumn>().Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName), new XAttribute("Caption", c.Caption),
                new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex),
                new XAttribute("Width", c.Width), new XAttribute("GroupIndex", c.GroupIndex))));
        }

        void ApplyLayout(XElement root)
        {
            binding = true;
            try
            {
                foreach (var e in root.Elements("Column"))
                {
                    string name = (string)e.Attribute("Name");
                    var c = Columns.Cast<GridColumn>().FirstOrDefault(x => !string.IsNullOrEmpty(name) && x.Name == name)
                        ?? Columns[(string)e.Attribute("FieldName")];
                    if (c == null) continue;
                    c.Caption = (string)e.Attribute("Caption");
                    c.SetLayout((bool)e.Attribute("Visible"), (int)e.Attribute("VisibleIndex"), (int)e.Attribute("Width"));
                    c.GroupIndex = (int)e.Attribute("GroupIndex");
                }
            }
            finally
            {
                binding = false;
            }
            ApplySort();
            if (Grid != null) ApplyColumns();
            UpdateFooter();
        }

        /// <summary>
        /// The options argument is ignored in this stub; in DevExpress it selects which parts of
        /// the layout are saved or restored.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options = null) => LayoutXml().Save(xmlFile);

        /// <summary>
        /// The options argument is ignored here as well.
        /// </summary>
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options = null) => ApplyLayout(XElement.Load(xmlFile));

        // The path is a key under HKEY_CURRENT_USER; the layout XML is its "Layout" value.
        public void SaveLayoutToRegistry(string path)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(path))
                key.SetValue("Layout", LayoutXml().ToString());
        }

        public void RestoreLayoutFromRegistry(string path)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(path))
                if (key?.GetValue("Layout") is string xml) ApplyLayout(XElement.Parse(xml));
        }

        // ---- export and print ----

        List<GridColumn> ExportColumns()
        {
            var groups = GroupColumns();
            return OrderedColumns().Where(c => c.Visible || groups.Contains(c)).ToList();
        }

        IEnumerable<int> PrintedRows()
        {
            var groups = GroupColumns();
            bool onlyGroupRows = collapsed && !OptionsPrint.ExpandAllGroups && groups.Count > 0;
            return Enumerable.Range(0, RowCount).Where(h => !onlyGroupRows || IsGroupStart(h, groups));
        }

        public void ExportToXlsx(string filePath)
        {
            var cols = ExportColumns();
            ExportFiles.WriteXlsx(filePath, cols.Select(c => c.Caption).ToList(),
                cols.Select(c => c.DisplayFormat.FormatType == FormatType.None ? null : c.DisplayFormat.FormatString).ToList(),
                PrintedRows().Select(h => cols.Select(c => GetRowCellValue(h, c)).ToArray()));
        }

        /// <summary>
        /// This stub writes the xlsx format even to an .xls path; DevExpress writes the older
        /// binary XLS format.
        /// </summary>
        public void ExportToXls(string filePath) => ExportToXlsx(filePath);

        internal PrintDocumentData CreateDocument()
        {
            var cols = ExportColumns();
            var table = new DataTable();
            foreach (var c in cols)
            {
                string name = c.Caption;
                for (int i = 2; table.Columns.Contains(name); i++) name = c.Caption + " " + i;
                table.Columns.Add(name);
            }
            foreach (int h in PrintedRows())
                table.Rows.Add(cols.Select(c =>
                {
                    var v = GetRowCellValue(h, c);
                    return (object)(v == null || v == DBNull.Value ? "" : c.DisplayFormat.FormatType != FormatType.None ? c.DisplayFormat.Format(v)
                        : v is DateTime d ? d.ToString("d") : Convert.ToString(v));
                }).ToArray());
            return new PrintDocumentData(GridControl?.FindForm()?.Text ?? Name, SummaryLines(), table);
        }

        public void ExportToPdf(string filePath) => ExportFiles.WritePdf(filePath, CreateDocument(), false, null);

        public void ShowPrintPreview() => new PreviewForm(CreateDocument(), null).Show();

        public void PrintDialog() => PrintLog.Record(CreateDocument().Title, "");
    }
}
