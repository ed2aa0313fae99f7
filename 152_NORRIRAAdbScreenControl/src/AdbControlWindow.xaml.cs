/*
 * Window hosting an adbControl element; ConnectAndShow applies a non-empty title, shows the
 * window, points the control at adb's full path and awaits the connection.
 */
using System;
using System.Windows;
using System.IO;
using System.Threading.Tasks;

namespace NORRIRA.AdbScreenControl
{
   
    public partial class AdbControlWindow : Window
    {
        public AdbControlWindow()
        {
            InitializeComponent();
        }

        public async Task ConnectAndShow(FileInfo adbPath, string identity, string windowTitle = "")
        {
            if (!string.IsNullOrEmpty(windowTitle)) {
                this.Title = windowTitle;
            }
            this.Show();
            this.adbControl.AdbPath = adbPath.FullName;
            try {
                await this.adbControl.Connect(identity);
            }
            catch (Exception ) {
                // A failed connection closes the already shown window, then the original exception
                // is rethrown to the caller.
                this.Close();
                throw;                    
            }
        }
    }
}
