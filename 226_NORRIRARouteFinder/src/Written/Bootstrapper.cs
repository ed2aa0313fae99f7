using System;
using System.Globalization;
using System.Windows;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Mediator.Facade;
using NORRIRA.Protection.Mixed;

namespace NORRIRA.RouteFinder
{
    /// <summary>
    /// Startup sequence of RouteFinder: the splash is shown while the licence is checked through the mediator with
    /// this application's <see cref="Capability"/>; then the shell replaces it. A failed check ends the program.
    /// </summary>
    /// <remarks>
    /// The shell's regions are filled by the RouteFinder modules (021, 132, 141, 153, 238), which are not in the
    /// build yet; none is registered here.
    /// </remarks>
    internal class Bootstrapper
    {
        private readonly MediatorArgs.Provider preferredProvider;

        private DomainResolver domainResolver;

        internal Bootstrapper(MediatorArgs.Provider preferredProvider)
        {
            this.preferredProvider = preferredProvider;
        }

        internal void Run()
        {
            var splash = new Splash();
            splash.Show();

            this.domainResolver = new DomainResolver();

            try
            {
                NORRIRA.Mediator.Facade.Mediator.Create(
                    MediatorArgs.Create(
                        CreationProcedure,
                        Capability.Create(),
                        new Version(1, 0),
                        MediatorCallback.Create(),
                        MediatorServiceArgs.Create(true, false, null, false, false),
                        this.domainResolver,
                        this.preferredProvider));
            }
            catch (MediatorException mediatorException)
            {
                splash.Close();
                MessageBox.Show(
                    string.Format(CultureInfo.CurrentCulture, "Application will terminate{0}{1}", Environment.NewLine, mediatorException.Message),
                    "License check failed!",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
                Application.Current.Shutdown(-1);
                return;
            }

            var shell = new Shell();
            Application.Current.MainWindow = shell;
            shell.Show();
            splash.Close();
        }

        internal void Stop()
        {
            if (this.domainResolver != null)
            {
                this.domainResolver.Dispose();
                this.domainResolver = null;
            }
        }

        /// <summary>
        /// Creation callback handed to the mediator: answers its challenge through the authenticator.
        /// </summary>
        private static void CreationProcedure(string phrase1, Func<string, bool> passTwo)
        {
            string phraseCode;
            using (var authenticator = new Authenticator())
            {
                passTwo(authenticator.InitPass2(phrase1, out phraseCode) ? phraseCode : string.Empty);
            }
        }
    }
}
