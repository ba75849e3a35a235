/*
 * Pairs display text with any value as a ComboBox item, and ToString returns the text so the box
 * shows it. The static helpers search a box's items by comparing the items' Value.ToString() with
 * the given value's ToString(), so 5 and "5" match. Every item in the box has to be a ListItem.
 */
using System.Windows.Forms;

namespace SyncMerkez.Classes
{
    public class ListItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public ListItem(string _text, object _value)
        {
            Text = _text;
            Value = _value;
        }

        public override string ToString()
        {
            return Text;
        }

        public static void ChangeSelectedValue(ComboBox control, object value)
        {
            // Cleared first, so when nothing matches the box ends with no selection. If several
            // items match, the first one wins.
            control.SelectedIndex = -1;
            for (int i = 0; i < control.Items.Count; i++)
            {
                if ((control.Items[i] as ListItem).Value.ToString() == value.ToString())
                {
                    control.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Uses the same string comparison as ChangeSelectedValue but leaves the selection
        /// unchanged.
        /// </summary>
        public static bool ValueExists(ComboBox control, object value)
        {
            for (int i = 0; i < control.Items.Count; i++)
            {
                if ((control.Items[i] as ListItem).Value.ToString() == value.ToString())
                {
                    return true;
                }
            }
            return false;
        }
    }
}
