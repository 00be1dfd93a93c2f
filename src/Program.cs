using System;
using System.Threading;
using System.Windows.Forms;

namespace Alarm
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            bool firstInstance;
            // Only one instance runs; a second start asks the first to show its window and exits.
            using (Mutex mutex = new Mutex(true, "Alarm", out firstInstance))
            {
                if (!firstInstance)
                {
                    NativeMethods.PostMessage((IntPtr)NativeMethods.HWND_BROADCAST, NativeMethods.WM_SHOWME, IntPtr.Zero, IntPtr.Zero);
                    return;
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
        }
    }
}
