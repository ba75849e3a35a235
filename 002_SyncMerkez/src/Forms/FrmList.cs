using System.Data;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// FrmSecim under the name its callers use: shows the given table and hands back kolon1/kolon2 of the chosen row.
    /// </summary>
    public class FrmList : FrmSecim
    {
        public FrmList(string baslik, DataTable dt, int genislik, string kolon1, string kolon2) : base(genislik, kolon1, kolon2)
        {
            this.Text = baslik;
            dgvSelectionList.DataSource = dt;
        }

        internal bool ValueEntered
        {
            get { return SecimYapildi; }
        }
    }
}
