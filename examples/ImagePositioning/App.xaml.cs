using System.Windows;

namespace NORRIRA.ImagePositioning
{
    /// <summary>
    /// The ImagePositioning program: runs the bootstrapper. An image or TAB file given as the first argument is
    /// loaded by the data edit module once the shell is up.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            new Bootstrapper().Run();
        }
    }
}
