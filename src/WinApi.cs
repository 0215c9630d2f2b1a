/*
 * Declares Win32 entry points: kernel32 console attach, allocate and free, plus user32
 * clipboard-viewer chain, SendMessage and mouse capture. SuppressUnmanagedCodeSecurity skips the
 * runtime's security stack walk on each call.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Jp.Valdafen.ImgCollector
{
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static class WinApi
    {
        [DllImport("kernel32.dll")]
        public static extern bool AttachConsole(uint dwProcessId);
        [DllImport("kernel32.dll")]
        public static extern bool AllocConsole();
        [DllImport("kernel32.dll")]
        public static extern bool FreeConsole();

        [DllImport("user32")]
        public static extern IntPtr SetClipboardViewer(IntPtr hWndNewViewer);

        [DllImport("user32")]
        public static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);

        [DllImport("user32", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);


        [DllImport("User32.dll")]
        public static extern bool SetCapture(IntPtr hWnd);
        [DllImport("User32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// This SendMessage overload takes int for wParam and lParam, letting callers pass plain
        /// numbers where the other overload needs IntPtr.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
    }

}
