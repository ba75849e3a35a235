using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
 
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
 
using Microsoft.Win32.SafeHandles;
 
namespace SyncMerkez.Classes 
{
    /// <summary>
    /// DLL iceriklerini barindiran class.
    /// </summary>
    public class PInvokeHelper
    {
        [DllImport("User32.dll")]
        internal static extern int FindWindow(string lpClassName, string lpWindowName);
 
        [DllImport("user32.dll")]
        internal static extern bool ClientToScreen(IntPtr hWnd, ref Point lpPoint);
 
        [DllImport("user32.dll")]
        internal static extern IntPtr GetTopWindow(IntPtr hWnd);

        [DllImport(@"user32.dll", SetLastError = true)]
        internal static extern void keybd_event(Byte bVk, Byte bScan, UInt32 dwFlags, UIntPtr dwExtraInfo);

        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool LogonUser(
        string lpszUsername,
        string lpszDomain,
        string lpszPassword,
        Int32 dwLogonType,
        Int32 dwLogonProvider,
        out IntPtr phToken);

        [DllImport("user32.dll", EntryPoint = "mouse_event")]
        internal static extern void mouse_event(uint dwFlags, uint dx, uint dy, uint dwData, UIntPtr dwExtraInfo);

        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern bool SetDefaultPrinter(string Name);
 
        [DllImport("user32.dll")]
        internal static extern bool SetForegroundWindow(IntPtr hWnd);
 
        [DllImport("user32.dll")]
        internal static extern Boolean ShowWindow(IntPtr hWnd, Int32 nCmdShow);

        /// <summary>
        /// Tiklama fonksiyonu.
        /// </summary>
        /// <param name="wndHandle">Pencerenin Handle kismi.</param>
        /// <param name="clientPoint">Tiklanacak nokta.</param>
        internal static void ClickOnPoint(IntPtr wndHandle, Point clientPoint)
        {
            //mouse'un nereye gidecegini belirliyoruz.
            bool temp = ClientToScreen(wndHandle, ref clientPoint);
 
			//mouse'u bu alana gonderiyoruz.
            Cursor.Position = new Point(clientPoint.X, clientPoint.Y);
 
			//Tiklama.
            PInvokeHelper.mouse_event(0x00000002, 0, 0, 0, UIntPtr.Zero);
            PInvokeHelper.mouse_event(0x00000004, 0, 0, 0, UIntPtr.Zero);
        }
 
		/// <summary>
        /// Tus gonderme fonksiyonu.
        /// </summary>
        /// <param name="key">Gonderilen tus degeri.</param>
        /// <param name="up">Aktif olma durumu.</param>
        internal static void PressKey(Keys key, bool up)
        {
            if (up)
                PInvokeHelper.keybd_event((byte)key, 0x45, 0x2 | 0x1, UIntPtr.Zero);
            else
                PInvokeHelper.keybd_event((byte)key, 0x45, 0x1, UIntPtr.Zero);
        }
    }
}
