/*
 * Starts the application, choosing the mediator provider from the command line and opening the
 * main window with it.
 */
using System.Linq;
using System.Windows;
using NORRIRA.Mediator.Facade;

namespace NORRIRA.RouteUtility
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            // Only the first argument is checked: "/hasp" in any letter case selects Secondary,
            // while any other argument or none selects Primary.
            var provider = e.Args.Any() && e.Args[0].ToLower(System.Globalization.CultureInfo.CurrentCulture) == "/hasp" ? MediatorArgs.Provider.Secondary : MediatorArgs.Provider.Primary;
            base.OnStartup(e);
            this.MainWindow = new MainWindow(provider);
            this.MainWindow.Show();
        }
    }
}
