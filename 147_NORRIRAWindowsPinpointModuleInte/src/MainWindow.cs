/*
 * Wraps a raw host window handle so both WinForms and WPF interop code can use it as owner.
 */
using System;

namespace NORRIRA.Windows.PinpointModule.Integration
{
    public class MainWindow : System.Windows.Interop.IWin32Window, System.Windows.Forms.IWin32Window
    {
        public IntPtr Handle { get; private set; }

        public MainWindow(IntPtr mainWindow)
        {
            Handle = mainWindow;
        }
    }
}
