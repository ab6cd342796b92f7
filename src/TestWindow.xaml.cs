/*
 * Code-behind for a test window. The constructor logs a message and then builds the XAML-defined
 * UI. Pressing the left mouse button over the window lets the user drag it. Static helpers wrap
 * user32 calls for reparenting a window and for reading and writing window attributes, and one
 * more helper finds running processes by name.
 */
using CustomInstaller.Logger;
using System;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace CustomInstaller
{
    /// <summary>
    /// TestWindow.xaml 的交互逻辑
    /// </summary>
    public partial class TestWindow : Window
    {
        /// <summary>
        /// Win32 window-long indices and style, extended-style and SetWindowPos flag bits; the
        /// long-typed values such as WS_POPUP (0x80000000) do not fit in an int, so they need an
        /// explicit cast before being passed as dwNewLong.
        /// </summary>
        public const int GWL_WNDPROC = -4;
        public const int GWL_STYLE = -16;
        public const int WS_CHILD = 0x40000000;
        public const int WS_THICKFRAME = 262144;
        public const int SWP_NOZORDER = 4;
        public const int SWP_NOACTIVATE = 0x0010;
        public const long WS_POPUP = 0x80000000L;
        public const long WS_CAPTION = 0xC00000L;
        public const long WS_EX_TRANSPARENT = 0x00000020L;
        public const long WS_EX_LAYERED = 0x00080000L;
        public const long WS_MAXIMIZEBOX = 0x10000L;
        public const long WS_MINIMIZEBOX = 0x20000L;
        public const long WS_CHILDWINDOW = 0x40000000L;
        public const long WS_VISIBLE = 0x10000000L;
        public const long WS_DISABLED = 0x8000000L;
        public const long WS_GROUP = 0x20000L;
        public const long WS_EX_WINDOWEDGE = 0x00000100L;
        public const long WS_EX_DLGMODALFRAME = 0x00000001L;
        [DllImport("user32.dll", EntryPoint = "SetParent", SetLastError = true)]
        public static extern int SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
        [DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLongPtr32(HandleRef hWnd, int nIndex, int dwNewLong);
        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLongPtr64(HandleRef hWnd, int nIndex, int dwNewLong);
        [DllImport("user32.dll", EntryPoint = "GetWindowLongA", SetLastError = true)]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        /// <summary>
        /// Names are compared exactly against Process.ProcessName, which carries no ".exe" suffix;
        /// because the name test comes first, HasExited and MainWindowHandle are read only for
        /// matching processes.
        /// </summary>
        public static System.Diagnostics.Process[] GetWechatProcesses(params string[] names)
        {
            var allProcesses = System.Diagnostics.Process.GetProcesses();
            return allProcesses.Where(p =>
                names.Contains(p.ProcessName) &&
                !p.HasExited &&
                p.MainWindowHandle != IntPtr.Zero).ToArray();
        }

        /// <summary>
        /// A 32-bit process has IntPtr.Size 4 and goes through SetWindowLong; any other size uses
        /// SetWindowLongPtr, which user32 exports only in 64-bit builds.
        /// </summary>
        public static IntPtr SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong)
        {
            if (IntPtr.Size == 4)
            {
                return SetWindowLongPtr32(hWnd, nIndex, dwNewLong);
            }
            return SetWindowLongPtr64(hWnd, nIndex, dwNewLong);
        }
        public TestWindow()
        {
            Logger.Logger.Info("初始化组件");
            InitializeComponent();
        }


        private void btn_Combin_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// DragMove is valid only while the left button is held, so other buttons are ignored here.
        /// </summary>
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }
    }
}
