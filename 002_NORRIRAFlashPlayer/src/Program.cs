/*
 * Starts the Windows Forms message loop on an STA thread with one FlashPlayerForm and hands it the
 * command-line arguments; the first argument, if any, is loaded as a video URL.
 */
using System;
using System.Windows.Forms;
using static System.Windows.Forms.Application;

namespace NORRIRAFlashPlayer
{
    public static class Program
    {
        /// <summary>
        /// Main entry point
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            EnableVisualStyles();
            SetCompatibleTextRenderingDefault(false);

            Run(new FlashPlayerForm(args));
        }
    }
}
