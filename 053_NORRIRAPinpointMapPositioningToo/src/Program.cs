/*
 * Starts the Windows Forms program, sets up visual styles and text rendering, then runs the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;
using NORRIRA.PinpointMap.PositioningTool;

namespace NORRIRA.PinpointMap.PositioningTool
{    
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
