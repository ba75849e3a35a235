// Stand-in for DevExpress XtraEditors repository items, controls and masks (DevExpress.XtraEditors.Repository, .Controls, .Mask):
// editor settings objects and the item collections the editors show.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;

        // Raised when a setting the owning editor shows (caption, list, read-only) changes.
        internal event EventHandler Changed;

        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items) List.Add(item);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        /// <summary>
        /// The mask is only stored, and TextEdit does not enforce it while text is typed, unlike
        /// DevExpress.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection(OnChanged);
        }

        public EditorButtonCollection Buttons { get; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection(OnChanged);
        }

        public ComboBoxItemCollection Items { get; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        // The .NET date pattern the editor shows: the edit mask (a standard one-letter or a custom pattern), else the short date.
        internal string DatePattern
        {
            get
            {
                string mask = Mask.EditMask;
                if (string.IsNullOrEmpty(mask)) mask = "d";
                if (mask.Length == 1)
                    return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(mask[0])[0];
                return mask;
            }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "";
        string valueMember = "";

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; OnChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; OnChanged(); }
        }

        // The rows of the data source (DataRowView for a DataTable).
        internal IList GetRows()
        {
            return dataSource == null ? new object[0] : ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
        }

        internal static object GetMemberValue(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }

        internal static bool SameKey(object a, object b)
        {
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            return Equals(a, b) || a.ToString() == b.ToString();
        }

        internal int IndexOfKey(object key)
        {
            IList rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
            {
                if (SameKey(GetMemberValue(rows[i], valueMember), key)) return i;
            }
            return -1;
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            int i = IndexOfKey(keyValue);
            return i < 0 ? null : GetRows()[i];
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";

        public BorderStyles BorderStyle { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; OnChanged(); }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection(OnChanged);
        }

        public RadioGroupItemCollection Items { get; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Ellipsis, Combo }
    public enum TextEditStyles { Standard, DisableTextEditor }

    // A CollectionBase that tells its owner when its contents change.
    public abstract class NotifyingCollection : CollectionBase
    {
        readonly Action changed;

        protected NotifyingCollection(Action changed)
        {
            this.changed = changed;
        }

        protected override void OnInsertComplete(int index, object value) { changed?.Invoke(); }
        protected override void OnRemoveComplete(int index, object value) { changed?.Invoke(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { changed?.Invoke(); }
        protected override void OnClearComplete() { changed?.Invoke(); }
    }

    public class EditorButton
    {
        /// <summary>
        /// The kind is ignored, so the button keeps an empty caption, which ButtonEdit shows as
        /// "..." whatever the kind.
        /// </summary>
        public EditorButton(ButtonPredefines kind)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, System.Drawing.Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            // Only caption and visibility are kept; width, enabled, left placement, image,
            // shortcut, tooltip and the rest are dropped, unlike DevExpress, which applies them.
            Caption = caption;
            Visible = visible;
        }

        public string Caption { get; } = "";
        public bool Visible { get; } = true;
    }

    public class EditorButtonCollection : NotifyingCollection
    {
        public EditorButtonCollection(Action changed) : base(changed)
        {
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) List.Add(b);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ComboBoxItemCollection : NotifyingCollection
    {
        public ComboBoxItemCollection(Action changed) : base(changed)
        {
        }

        public object this[int index] => List[index];

        public int Add(object item)
        {
            return List.Add(item);
        }

        public void AddRange(object[] items)
        {
            foreach (object item in items) List.Add(item);
        }

        public int IndexOf(object item)
        {
            return List.IndexOf(item);
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; }
        public string Caption { get; }
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo c in columns) List.Add(c);
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        public string Description { get; }
    }

    public class RadioGroupItemCollection : NotifyingCollection
    {
        public RadioGroupItemCollection(Action changed) : base(changed)
        {
        }

        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items) List.Add(item);
        }
    }

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state)
        {
            Index = index;
            State = state;
        }

        public int Index { get; }
        public CheckState State { get; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ListBoxItem
    {
        public ListBoxItem(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        CheckState checkState;

        public CheckedListBoxItem(object value, string description) : base(value)
        {
            Description = description;
        }

        // Set while the item is in a CheckedListBoxControl, whose list then holds the check state.
        internal CheckedListBox Owner { get; set; }

        public string Description { get; }

        public CheckState CheckState
        {
            get
            {
                int i = Owner == null ? -1 : Owner.Items.IndexOf(this);
                return i < 0 ? checkState : Owner.GetItemCheckState(i);
            }
            set
            {
                checkState = value;
                int i = Owner == null ? -1 : Owner.Items.IndexOf(this);
                if (i >= 0) Owner.SetItemCheckState(i, value);
            }
        }

        public override string ToString()
        {
            return Description;
        }
    }

    public class CheckedListBoxItemCollection : CollectionBase
    {
        readonly CheckedListBox list;

        internal CheckedListBoxItemCollection(CheckedListBox list)
        {
            this.list = list;
        }

        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)List[index];

        public int Add(object value, string description)
        {
            return List.Add(new CheckedListBoxItem(value, description));
        }

        protected override void OnInsertComplete(int index, object value)
        {
            var item = (CheckedListBoxItem)value;
            CheckState state = item.CheckState;
            item.Owner = list;
            list.Items.Insert(index, item);
            list.SetItemCheckState(index, state);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            var item = (CheckedListBoxItem)value;
            item.CheckState = item.CheckState;
            item.Owner = null;
            list.Items.RemoveAt(index);
        }

        protected override void OnClear()
        {
            foreach (CheckedListBoxItem item in List)
            {
                item.CheckState = item.CheckState;
                item.Owner = null;
            }
            list.Items.Clear();
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
