/*
 * Exposes a native window handle through both the WPF interop and the Windows Forms IWin32Window
 * interfaces.
 */
using System;
using System.Windows.Interop;

namespace NORRIRA.Windows.NavigatorModuleIntegration
{
	public class MainWindow : IWin32Window, System.Windows.Forms.IWin32Window
	{
		public IntPtr Handle
		{
			get;
			private set;
		}

		public MainWindow(IntPtr mainWindow)
		{
			this.Handle = mainWindow;
		}
	}
}
