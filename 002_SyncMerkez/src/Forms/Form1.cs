using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Blank 800x450 form; the designer sets only its size and title.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }
    }
}
