using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    // Temporary placeholder, not from the first commit: CommonHelper.GuncellemeAraciniCalistir names FrmGiris, so
    // nothing in Classes compiles without it. The start issue replaces this file with the login form.
    public partial class FrmGiris : Form
    {
    }
}
