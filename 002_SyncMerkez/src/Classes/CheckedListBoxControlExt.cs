using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SyncMerkez.Classes
{
    /// <summary>
    /// Checked list whose first item is "Tümünü Seç" (its value is the same text, so callers can
    /// skip it). Checking or unchecking that item checks or unchecks every item.
    /// </summary>
    public class CheckedListBoxControlExt : CheckedListBoxControl
    {
        const string TumunuSec = "Tümünü Seç";
        bool tumuAyarlaniyor;

        public CheckedListBoxControlExt()
        {
            Items.Add(TumunuSec, TumunuSec);
            ItemCheck += CheckedListBoxControlExt_ItemCheck;
        }

        private void CheckedListBoxControlExt_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (e.Index != 0 || tumuAyarlaniyor) return;
            tumuAyarlaniyor = true;
            if (e.State == CheckState.Checked)
                CheckAll();
            else
                UnCheckAll();
            tumuAyarlaniyor = false;
        }
    }
}
