/*
 * Closes error dialogs and terminates processes named Gateway, using Win32 window lookup and
 * messaging through P/Invoke. KillGateway looks up top-level windows by a fixed set of error
 * titles. Only when a Gateway main window and at least one such dialog both exist does it send
 * each dialog a close command and kill every matching process. It returns true only in that case.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace IxleDor
{
    public class GatewayKiller
    {
        public const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// Sent as wParam with WM_SYSCOMMAND, this asks the window to close as its close button
        /// would.
        /// </summary>
        public const int SC_CLOSE = 0xF060;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);

        [DllImport("User32.Dll", EntryPoint = "FindWindow")]
        public static extern System.IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("User32.Dll", EntryPoint = "GetClassName")]
        public static extern int GetClassName(int hwnd, StringBuilder lpClassName, int nMaxCount);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className,
            string windowTitle);

        /// <summary>
        /// Any exception, such as access being denied on Kill, is swallowed and yields false, the
        /// same result as when the conditions are not met.
        /// </summary>
        public bool KillGateway()
        {
            try
            {

                Process[] processCollection = Process.GetProcessesByName("Gateway");
                System.IntPtr gatewayWindow = System.IntPtr.Zero;

                // With a null class, FindWindow matches a top-level window whose title equals this
                // text and returns IntPtr.Zero if there is none.
                IntPtr handle = FindWindow(null, "Error");
                IntPtr handle1 = FindWindow(null, "B³¹d");
                IntPtr handle2 = FindWindow(null, "Fehler");
                IntPtr handle3 = FindWindow(null, "Faute");
                IntPtr handle4 = FindWindow(null, "Errore");
                IntPtr handle5 = FindWindow(null, "Erro");

                // Only the last process's handle is kept; with no Gateway process, or one without
                // a main window, it stays zero and nothing is closed.
                foreach (Process p in processCollection)
                {
                    gatewayWindow = p.MainWindowHandle;
                }

                if (gatewayWindow != System.IntPtr.Zero && ((handle != System.IntPtr.Zero)
                    || (handle1 != System.IntPtr.Zero)
                    || (handle2 != System.IntPtr.Zero)
                    || (handle3 != System.IntPtr.Zero)
                    || (handle4 != System.IntPtr.Zero)
                    || (handle5 != System.IntPtr.Zero)))
                {
                    // All six messages are sent whichever of the titles were actually found.
                    SendMessage((int)handle, WM_SYSCOMMAND, SC_CLOSE, 0);
                    SendMessage((int)handle1, WM_SYSCOMMAND, SC_CLOSE, 0);
                    SendMessage((int)handle2, WM_SYSCOMMAND, SC_CLOSE, 0);
                    SendMessage((int)handle3, WM_SYSCOMMAND, SC_CLOSE, 0);
                    SendMessage((int)handle4, WM_SYSCOMMAND, SC_CLOSE, 0);
                    SendMessage((int)handle5, WM_SYSCOMMAND, SC_CLOSE, 0);

                    // Enumerates every process again instead of reusing processCollection, so a
                    // matching process started after the first scan is killed too.
                    foreach (Process pr in Process.GetProcesses())
                    {
                        if (pr.ProcessName == "Gateway")
                        {
                            pr.Kill();
                        }
                    }
                    return true;
                }
            }
            catch { }
            return false;
        }
    }
}
