using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez
{
    static class Program
    {
        /// <summary>
        /// Reads the settings, opens the sync and Mikro system connections, loads the database settings and runs the
        /// login form, which opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The code parses and formats numbers and dates with the current culture.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = Ayarlar.LocalCultureInfo;
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = Ayarlar.LocalCultureInfo;

            if (!Ayarlar.InitializeSettings()) return;

            if (!Ayarlar.CokluOturum && Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                MessageBox.Show("Program zaten çalışıyor.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Each open shows its own error message on failure.
            if (!SqlHelper.OpenSyncConn() || !SqlHelper.OpenMikroSysConn())
            {
                SqlHelper.CloseConnections();
                return;
            }

            if (Ayarlar.VeritabaniAyarlariGetir())
            {
                // A database version newer than this program's calls for the update tool, which opens the login
                // form itself when it can't start.
                if (!string.IsNullOrEmpty(Ayarlar.DbVersion) && CommonHelper.SurumKarsilastir(CommonHelper.AssemblyVersion, Ayarlar.DbVersion) < 0)
                    CommonHelper.GuncellemeAraciniCalistir(false);
                else
                    Application.Run(new Forms.FrmGiris());
            }

            SqlHelper.CloseConnections();
        }
    }
}
