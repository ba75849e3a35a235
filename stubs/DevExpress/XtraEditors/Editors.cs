// Stand-in for DevExpress XtraEditors (DevExpress.XtraEditors, DevExpress.XtraEditors.DXErrorProvider): editors built on
// Windows Forms controls that hold, show and return their EditValue, plus forms, buttons, labels, panels and validation.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { Default, LeftCenter }
    public enum ImageLocation { Default, MiddleCenter }
    public enum LabelAutoSizeMode { Default, None }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Shows the plain Windows Forms message box, whereas DevExpress draws its own skinned
            // dialog.
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class FormIconOptions
    {
        public Image Image { get; set; }
    }

    public class XtraForm : Form
    {
        /// <summary>
        /// Appearance here, as on the other controls in this stub, is only stored and never applied
        /// to fonts or colors, unlike DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// IconOptions.Image is only stored and never becomes the form's icon, unlike DevExpress.
        /// </summary>
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public class SimpleButton : Button
    {
        ImageAlignToText imageToTextAlignment;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public ImageAlignToText ImageToTextAlignment
        {
            get { return imageToTextAlignment; }
            set
            {
                imageToTextAlignment = value;
                TextImageRelation = value == ImageAlignToText.LeftCenter ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
            }
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    // A panel with its Text drawn as a caption bar above the content.
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            Padding = new Padding(2, 22, 2, 2);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, 0, 0, Width, 20);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, 20), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    // Base of the editors: keeps EditValue, raises EditValueChanged and copies the value into the inner control.
    public class BaseEdit : Control, ISupportInitialize
    {
        protected readonly RepositoryItem properties;
        object editValue;
        // True while the editor copies its value into the inner control, so that control's change events are ignored.
        protected bool showing;

        protected BaseEdit(RepositoryItem properties)
        {
            this.properties = properties;
            properties.Changed += (s, e) => OnPropertiesChanged();
            // Tab and Focus go to the inner control.
            TabStop = false;
        }

        public event EventHandler EditValueChanged;

        public bool EnterMoveNextControl { get; set; }

        public bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }

        public object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        protected void SetEditValue(object value, bool show)
        {
            bool same = Equals(editValue, value);
            editValue = value;
            if (show) ShowEditValue();
            if (!same) OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected void ShowEditValue()
        {
            showing = true;
            try
            {
                ShowValue(editValue);
            }
            finally
            {
                showing = false;
            }
        }

        protected virtual void ShowValue(object value)
        {
        }

        protected virtual void OnPropertiesChanged()
        {
            ShowEditValue();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Controls.Count > 0) Controls[0].Focus();
        }

        protected void AddInner(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(inner);
        }

        internal static bool IsBlank(object value)
        {
            return value == null || value == DBNull.Value || value.ToString().Length == 0;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TextEdit : BaseEdit
    {
        readonly TextBox box = new TextBox();

        public TextEdit() : this(new RepositoryItemTextEdit())
        {
        }

        protected TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            box.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                if (!showing) SetEditValue(box.Text, false);
            };
            AddInner(box);
        }

        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)properties;

        public override string Text
        {
            get { return box.Text; }
            set { EditValue = value; }
        }

        protected override void ShowValue(object value)
        {
            // A blank value shows an empty box, and Properties.NullText and Properties.Mask are
            // not applied here, whereas DevExpress shows NullText for a null value and formats the
            // text by the mask.
            box.Text = IsBlank(value) ? "" : Convert.ToString(value);
            box.ReadOnly = ReadOnly;
        }
    }

    // A text editor with the Properties.Buttons shown at its right; a click raises ButtonClick.
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };

        public ButtonEdit() : base(new RepositoryItemButtonEdit())
        {
            Controls.Add(buttonPanel);
        }

        public event ButtonPressedEventHandler ButtonClick;

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)properties;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            buttonPanel.Controls.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                // Button kind, width, enabled state and image are ignored, so every visible button
                // is a 24-pixel Windows Forms button captioned "..." when its caption is empty,
                // whereas DevExpress draws the glyph of the button's kind.
                var b = new Button { Text = eb.Caption.Length > 0 ? eb.Caption : "...", Width = 24, Dock = DockStyle.Right, Margin = Padding.Empty };
                EditorButton pressed = eb;
                b.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(pressed));
                buttonPanel.Controls.Add(b);
            }
        }
    }

    // A drop-down list over Properties.Items; EditValue is the selected item.
    public class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox combo = new ComboBox();
        int lastIndex = -1;

        public ComboBoxEdit() : base(new RepositoryItemComboBox())
        {
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (!showing) SetEditValue(combo.SelectedItem, false);
            };
            combo.TextChanged += (s, e) =>
            {
                if (!showing && combo.DropDownStyle == ComboBoxStyle.DropDown && combo.SelectedIndex < 0) SetEditValue(combo.Text, false);
            };
            AddInner(combo);
        }

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemComboBox Properties => (RepositoryItemComboBox)properties;

        public int SelectedIndex
        {
            get { return combo.SelectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return combo.SelectedItem; }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (combo.SelectedIndex == lastIndex) return;
            lastIndex = combo.SelectedIndex;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            showing = true;
            combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.Enabled = !ReadOnly;
            combo.Items.Clear();
            foreach (object item in Properties.Items) combo.Items.Add(item);
            showing = false;
            ShowEditValue();
        }

        protected override void ShowValue(object value)
        {
            int i = value == null ? -1 : Properties.Items.IndexOf(value);
            combo.SelectedIndex = i;
            if (i < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = IsBlank(value) ? "" : value.ToString();
        }
    }

    // A date picker; an empty EditValue shows a blank box and DateTime then returns DateTime.MinValue.
    public class DateEdit : BaseEdit
    {
        readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Custom };

        public DateEdit() : base(new RepositoryItemDateEdit())
        {
            picker.ValueChanged += (s, e) => { if (!showing) Picked(); };
            picker.CloseUp += (s, e) => Picked();
            AddInner(picker);
            ShowEditValue();
        }

        public RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)properties;

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        // A picked date keeps its time only when the pattern shows hours.
        void Picked()
        {
            SetEditValue(Properties.DatePattern.IndexOf('H') >= 0 || Properties.DatePattern.IndexOf('h') >= 0 ? picker.Value : picker.Value.Date, true);
        }

        protected override void ShowValue(object value)
        {
            picker.Enabled = !ReadOnly;
            if (value is DateTime d && d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime)
            {
                picker.CustomFormat = Properties.DatePattern;
                picker.Value = d;
            }
            else
            {
                picker.CustomFormat = " ";
            }
        }
    }

    // Lists the rows of Properties.DataSource by DisplayMember; EditValue is the ValueMember of the chosen row.
    public class LookUpEdit : BaseEdit
    {
        readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public LookUpEdit() : base(new RepositoryItemLookUpEdit())
        {
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (!showing) ItemIndex = combo.SelectedIndex;
            };
            AddInner(combo);
        }

        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)properties;

        public int ItemIndex
        {
            get { return Properties.IndexOfKey(EditValue); }
            set
            {
                IList rows = Properties.GetRows();
                EditValue = value >= 0 && value < rows.Count ? RepositoryItemLookUpEdit.GetMemberValue(rows[value], Properties.ValueMember) : null;
            }
        }

        public override string Text => combo.Text;

        protected override void OnPropertiesChanged()
        {
            showing = true;
            combo.Enabled = !ReadOnly;
            combo.Items.Clear();
            // Only the DisplayMember text of each row is listed; Properties.Columns is ignored,
            // whereas DevExpress shows those columns in its drop-down.
            foreach (object row in Properties.GetRows())
                combo.Items.Add(Convert.ToString(RepositoryItemLookUpEdit.GetMemberValue(row, Properties.DisplayMember)));
            showing = false;
            ShowEditValue();
        }

        protected override void ShowValue(object value)
        {
            combo.SelectedIndex = Properties.IndexOfKey(value);
        }
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox();

        public CheckEdit() : base(new RepositoryItemCheckEdit())
        {
            box.CheckedChanged += (s, e) => { if (!showing) EditValue = box.Checked; };
            AddInner(box);
            EditValue = false;
        }

        public event EventHandler CheckedChanged;

        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)properties;

        public bool Checked
        {
            get { return EditValue is bool b && b; }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            box.Text = Properties.Caption;
            box.Enabled = !ReadOnly;
            base.OnPropertiesChanged();
        }

        protected override void ShowValue(object value)
        {
            box.CheckState = value is bool b ? (b ? CheckState.Checked : CheckState.Unchecked) : CheckState.Indeterminate;
        }
    }

    // One radio button per Properties.Items entry; EditValue is the Value of the selected item.
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel();
        int selectedIndex = -1;

        public RadioGroup() : base(new RepositoryItemRadioGroup())
        {
            AddInner(panel);
        }

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)properties;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < 0 || value >= Properties.Items.Count) value = -1;
                bool changed = value != selectedIndex;
                selectedIndex = value;
                SetEditValue(value < 0 ? null : Properties.Items[value].Value, true);
                if (changed) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnEditValueChanged()
        {
            if (selectedIndex < 0 || !Equals(Properties.Items[selectedIndex].Value, EditValue))
                SelectedIndex = IndexOfValue(EditValue);
            base.OnEditValueChanged();
        }

        int IndexOfValue(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                if (Equals(Properties.Items[i].Value, value)) return i;
            }
            return -1;
        }

        protected override void OnPropertiesChanged()
        {
            panel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var rb = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, Enabled = !ReadOnly };
                int index = i;
                rb.CheckedChanged += (s, e) => { if (!showing && rb.Checked) SelectedIndex = index; };
                panel.Controls.Add(rb);
            }
            if (selectedIndex >= Properties.Items.Count) selectedIndex = -1;
            if (selectedIndex < 0) selectedIndex = IndexOfValue(EditValue);
            ShowEditValue();
        }

        protected override void ShowValue(object value)
        {
            for (int i = 0; i < panel.Controls.Count; i++)
                ((RadioButton)panel.Controls[i]).Checked = i == selectedIndex;
        }
    }

    // A checked list over a Windows Forms CheckedListBox: Items holds CheckedListBoxItem entries, CheckedItems the checked ones.
    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        bool applying;

        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(list);
            CheckedItems = new CheckedItemCollection(this);
            // The list raises ItemCheck before it stores the new state; store it first so ItemCheck comes after the change.
            list.ItemCheck += (s, e) =>
            {
                if (applying) return;
                applying = true;
                list.SetItemCheckState(e.Index, e.NewValue);
                applying = false;
                ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(e.Index, e.NewValue));
                e.NewValue = list.GetItemCheckState(e.Index);
            };
            Controls.Add(list);
        }

        public event Controls.ItemCheckEventHandler ItemCheck;

        public CheckedListBoxItemCollection Items { get; }
        public CheckedItemCollection CheckedItems { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public int TopIndex
        {
            get { return list.TopIndex; }
            set { list.TopIndex = value; }
        }

        public void CheckAll()
        {
            for (int i = 0; i < list.Items.Count; i++) list.SetItemCheckState(i, CheckState.Checked);
        }

        public void UnCheckAll()
        {
            for (int i = 0; i < list.Items.Count; i++) list.SetItemCheckState(i, CheckState.Unchecked);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public class CheckedItemCollection : IEnumerable
        {
            readonly CheckedListBoxControl owner;

            internal CheckedItemCollection(CheckedListBoxControl owner)
            {
                this.owner = owner;
            }

            public int Count => owner.list.CheckedIndices.Count;

            public IEnumerator GetEnumerator()
            {
                var checkedItems = new ArrayList();
                foreach (int i in owner.list.CheckedIndices) checkedItems.Add(owner.Items[i]);
                return checkedItems.GetEnumerator();
            }
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator { None, IsNotBlank }

    public class ConditionValidationRule
    {
        public string ErrorText { get; set; } = "";
        public ConditionOperator ConditionOperator { get; set; }

        internal bool Validate(object value)
        {
            return ConditionOperator != ConditionOperator.IsNotBlank || !BaseEdit.IsBlank(value);
        }
    }

    // Checks each editor's value against its rule and marks the invalid ones with an error icon.
    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly System.Collections.Generic.Dictionary<Control, ConditionValidationRule> rules = new System.Collections.Generic.Dictionary<Control, ConditionValidationRule>();
        readonly ErrorProvider errors = new ErrorProvider();

        public DXValidationProvider(IContainer container)
        {
            container?.Add(this);
        }

        public void SetValidationRule(Control control, ConditionValidationRule rule)
        {
            rules[control] = rule;
        }

        public bool Validate()
        {
            bool valid = true;
            foreach (var pair in rules)
            {
                object value = pair.Key is BaseEdit edit ? edit.EditValue : pair.Key.Text;
                bool ok = pair.Value.Validate(value);
                errors.SetError(pair.Key, ok ? "" : pair.Value.ErrorText);
                valid &= ok;
            }
            return valid;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errors.Dispose();
            base.Dispose(disposing);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
