using System.Drawing;
using System.Windows.Forms;

namespace SyncMerkez.Classes
{
    /// <summary>
    /// A small borderless window that stays on top while a long job runs on the UI thread. Show
    /// while it is already open only changes its texts.
    /// </summary>
    public static class WaitingPanel
    {
        static Form panel;
        static Label lblBaslik;
        static Label lblAciklama;

        internal static void Show(string caption, string description)
        {
            if (panel == null || panel.IsDisposed)
            {
                panel = new Form
                {
                    FormBorderStyle = FormBorderStyle.FixedSingle,
                    ControlBox = false,
                    ShowInTaskbar = false,
                    TopMost = true,
                    StartPosition = FormStartPosition.CenterScreen,
                    ClientSize = new Size(300, 70)
                };
                lblBaslik = new Label { Location = new Point(12, 12), AutoSize = true, Font = new Font("Tahoma", 10F, FontStyle.Bold) };
                lblAciklama = new Label { Location = new Point(12, 40), AutoSize = true, Font = new Font("Tahoma", 8.25F) };
                panel.Controls.Add(lblBaslik);
                panel.Controls.Add(lblAciklama);
            }
            lblBaslik.Text = caption;
            lblAciklama.Text = description;
            panel.Show();
            panel.Refresh();
        }

        internal static void Hide()
        {
            if (panel != null && !panel.IsDisposed)
                panel.Hide();
        }
    }
}
