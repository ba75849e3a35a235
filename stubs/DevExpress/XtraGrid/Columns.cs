// Stand-in for DevExpress XtraGrid columns and summaries (DevExpress.XtraGrid.Columns, DevExpress.XtraGrid): column settings
// that the view shows in its DataGridView, sort/group info and summary items the view computes.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        string fieldName = "", caption;
        bool visible;
        int visibleIndex = -1, width = 75, groupIndex = -1;

        public string Name { get; set; }
        internal GridView View { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        /// <summary>
        /// This stub never reads ColumnEdit, so the cells keep plain text or check box editing; in
        /// DevExpress it sets the column's in-place editor.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        public GridColumn()
        {
            Summary.Changed = () => View?.OnSummaryChanged();
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; View?.OnColumnsChanged(); }
        }

        // An empty caption shows the field name.
        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? FieldName : caption; }
            set { caption = value; View?.OnColumnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; View?.OnColumnChanged(); }
        }

        // A negative index hides the column; a column made visible without an index goes last.
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; View?.OnColumnChanged(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; View?.OnColumnChanged(); }
        }

        public int GroupIndex
        {
            get { return groupIndex; }
            set { groupIndex = value; View?.OnGroupingChanged(); }
        }

        internal void SetLayout(bool visible, int visibleIndex, int width)
        {
            this.visible = visible;
            this.visibleIndex = visibleIndex;
            this.width = width;
        }
    }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool TabStop { get; set; } = true;
    }

    public class GridColumnCollection : CollectionBase
    {
        readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        // Looks a column up by its field name; null when the view has no such column.
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in List)
                    if (c.FieldName == fieldName) return c;
                foreach (GridColumn c in List)
                    if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }

        public int Add(GridColumn column)
        {
            return List.Add(column);
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) List.Add(c);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridColumn)value).View = view;
            view.OnColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            view.OnColumnsChanged();
        }

        protected override void OnClearComplete()
        {
            view.OnColumnsChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : CollectionBase
    {
        public GridColumnSortInfo this[int index] => (GridColumnSortInfo)List[index];

        /// <summary>
        /// Rows are not re-sorted until the next bind or grouping change, unlike DevExpress, where
        /// changing SortInfo re-sorts the view at once.
        /// </summary>
        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (GridColumnSortInfo s in sortInfos) List.Add(s);
        }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Columns;

    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }

        internal string Format(object value)
        {
            if (string.IsNullOrEmpty(DisplayFormat)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (DisplayFormat.Contains("{")) return string.Format(CultureInfo.CurrentCulture, DisplayFormat, value);
            return value is IFormattable f ? f.ToString(DisplayFormat, CultureInfo.CurrentCulture) : Convert.ToString(value);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInColumn;
        }

        public GridColumn ShowInGroupColumnFooter { get; }
    }

    public class GridSummaryItemCollection : CollectionBase
    {
        internal Action Changed;

        protected override void OnInsertComplete(int index, object value) => Changed?.Invoke();

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items) List.Add(item);
        }
    }

    public class GridColumnSummaryItemCollection : GridSummaryItemCollection
    {
    }

    public class GridGroupSummaryItemCollection : GridSummaryItemCollection
    {
    }
}
