namespace NORRIRA.SettingsManager
{
    using System.Windows;

    /// <summary>
    /// The settings manager program: opens the main window and releases it on exit.
    /// </summary>
    public partial class App : Application
    {
        private void OnExit(object sender, ExitEventArgs e)
        {
            var window = this.MainWindow as MainWindow;

            if (window != null)
            {
                window.Dispose();
            }
        }
    }
}
