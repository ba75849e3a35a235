using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Dalrovio;
using Dalrovio.Forms;

namespace DalrovioOrnek
{
    /// <summary>
    /// Host side of Dalrovio: assigns both connections from App.config and calls the library's entry points.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            DalrovioMain.Conn = new SqlConnection(ConfigurationManager.ConnectionStrings["Tasarim"].ConnectionString);
            DalrovioMain.ErpConn = new SqlConnection(ConfigurationManager.ConnectionStrings["Erp"].ConnectionString);
            Application.Run(new FrmOrnek());
        }
    }

    internal class FrmOrnek : Form
    {
        private readonly TextBox txtBelgeTipi = new TextBox { Location = new Point(100, 15), Width = 200 };

        public FrmOrnek()
        {
            Text = "Dalrovio Örnek";
            ClientSize = new Size(330, 170);
            Controls.Add(new Label { Text = "Belge Tipi:", Location = new Point(15, 18), AutoSize = true });
            Controls.Add(txtBelgeTipi);
            AddButton("Hızlı Yazdır", 55, (s, e) => DalrovioMain.Print(txtBelgeTipi.Text));
            AddButton("Doğrudan Yazdır", 90, (s, e) => DalrovioMain.PrintDirect(txtBelgeTipi.Text));
            AddButton("Tasarım Yöneticisi", 125, (s, e) =>
            {
                using (var frm = new FrmPrintDesignManager())
                {
                    frm.SetBelgeTipi(txtBelgeTipi.Text);
                    frm.ShowDialog(this);
                }
            });
        }

        private void AddButton(string text, int top, EventHandler click)
        {
            var button = new Button { Text = text, Location = new Point(100, top), Size = new Size(200, 28) };
            button.Click += click;
            Controls.Add(button);
        }
    }
}
