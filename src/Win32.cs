using System;
using System.Runtime.InteropServices;

namespace Alarm
{
    /// <summary>
    /// The global atom and hotkey calls behind MainForm's Ctrl+Alt+A.
    /// </summary>
    public class Win32
    {
        [DllImport("kernel32.dll")]
        public static extern ushort GlobalAddAtom(string lpString);
        [DllImport("kernel32.dll")]
        public static extern ushort GlobalDeleteAtom(int nAtom);
        [DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);
        [DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
    }
}
