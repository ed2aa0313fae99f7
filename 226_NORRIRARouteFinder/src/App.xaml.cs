/*
 * Chooses a licensing provider from the first command-line argument, then creates and runs a
 * Bootstrapper with it at startup and stops that Bootstrapper when the application exits.
 */
using System.Linq;
using System.Windows;
using NORRIRA.Mediator.Facade;
namespace NORRIRA.RouteFinder
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private Bootstrapper bootstrapper;

        protected override void OnStartup(StartupEventArgs e)
        {
            // Only the first argument is checked, after lowercasing, so "/HASP" or "/hasp" selects
            // Secondary; no arguments or any other first argument selects Primary.
            var activeProvider = e.Args.Any() && e.Args[0].ToLower(System.Globalization.CultureInfo.CurrentCulture) == "/hasp"
                                     ? MediatorArgs.Provider.Secondary
                                     : MediatorArgs.Provider.Primary;
            base.OnStartup(e);
            //pass input arguments
            bootstrapper = new Bootstrapper(activeProvider);
            bootstrapper.Run();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // Guards against OnExit running when OnStartup never assigned the bootstrapper.
            if (bootstrapper != null)
            {
                bootstrapper.Stop();
            }

            base.OnExit(e);
        }
    }
}
