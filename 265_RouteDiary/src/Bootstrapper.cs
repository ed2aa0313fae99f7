/*
 * Starts the Prism/Unity application behind a splash window. The constructor shows the splash, and
 * the base Run calls the overridden hooks. The license check runs through the mediator while the
 * container is being configured, which is before the shell is created and the splash gives way to
 * the main window. The DomainResolver handed to the mediator is kept in the container as one
 * shared instance, so Stop can dispose its license provider at exit. The main window's Closing
 * event closes the route diary storage.
 */
using System.ComponentModel;
using System.Windows;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.UnityExtensions;
using Microsoft.Practices.Unity;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Mediator.Facade;
using NORRIRA.Protection.Mixed;
using NORRIRA.RouteDiary.Common;
using NORRIRA.RouteDiary.Control;
using NORRIRA.RouteDiary.EventsModule;
using NORRIRA.RouteDiary.MapModule;
using NORRIRA.RouteDiary.Notes;

namespace RouteDiary
{
    internal class Bootstrapper : Microsoft.Practices.Prism.UnityExtensions.UnityBootstrapper
    {
        /// <summary>
        /// Stays null until Run returns, so MainWindowOnClosing checks it before closing storage.
        /// </summary>
        private IRouteDiaryManager routeDiaryManager;

        /// <summary>
        /// Created and shown in the constructor, so it stays visible through all container and
        /// module setup.
        /// </summary>
        private readonly Splash splash;

        public override void Run(bool runWithDefaultConfiguration)
        {
            base.Run(runWithDefaultConfiguration);
			// Resolved only after base.Run has finished, so the container and module catalog are
			// fully configured by then.
			this.routeDiaryManager = this.Container.Resolve<IRouteDiaryManager>();
        }

        private readonly MediatorArgs.Provider preferredProvider = MediatorArgs.Provider.Primary;
        internal Bootstrapper(
            MediatorArgs.Provider preferredProvider)
        {
            this.preferredProvider = preferredProvider;
            this.splash = new Splash();
            this.splash.Show();
        }

        internal void Stop()
        {
            this.DisposeLicenseProvider();
        }

        protected override DependencyObject CreateShell()
        {
            return this.Container.Resolve<Shell>();
        }

        protected override void InitializeShell()
        {
            base.InitializeShell();
            // The shell now exists, so the splash from the constructor can go before the main
            // window is shown.
            this.splash.Close();
            App.Current.MainWindow = (Shell)this.Shell;
            App.Current.MainWindow.Show();
            App.Current.MainWindow.Closing += this.MainWindowOnClosing;
        }

        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
            DomainResolver domainResolver = new DomainResolver();
            try
            {
                // CreationProcedure is handed over as the callback that answers the mediator's
                // phrase exchange. The provider comes from App, which picks Secondary only when
                // the first command-line argument is "/hasp" in any letter case.
                NORRIRA.Mediator.Facade.Mediator.Create(
                    MediatorArgs.Create(
                        CreationProcedure,
                        Capability.Create(),
                        new System.Version(1, 0),
                        MediatorCallback.Create(),
                        MediatorServiceArgs.Create(true, false, null, false, false),
                        domainResolver,
                        this.preferredProvider));
            }
            catch (MediatorException mediatorException)
            {
                MessageBox.Show(
                    string.Format("Application will terminate{0}{1}", System.Environment.NewLine, mediatorException.Message),
                    "License check failed!",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
                // Shutdown only requests the exit with code -1. Control still leaves the catch and
                // reaches the registration below.
                App.Current.Shutdown(-1);
            }

            // The container-controlled lifetime keeps this one instance, so DisposeLicenseProvider
            // resolves the same resolver the mediator was given.
            this.Container.RegisterInstance(domainResolver, new ContainerControlledLifetimeManager());
        }

        protected override void ConfigureModuleCatalog()
        {
            base.ConfigureModuleCatalog();
            var moduleCatalog = (ModuleCatalog)this.ModuleCatalog;

            moduleCatalog.AddModule(typeof(CommonModule))
                .AddModule(typeof(NotesModule))
                .AddModule(typeof(MapModule))
                .AddModule(typeof(EventModule))
                .AddModule(typeof(ControlModule));
        }

        private void MainWindowOnClosing(object sender, CancelEventArgs cancelEventArgs)
        {
            if (this.routeDiaryManager != null)
            {
                this.routeDiaryManager.StorageManager.Close();
            }
        }

        private void DisposeLicenseProvider()
        {
            // The "as" cast and the null check below mean that if no DomainResolver comes back,
            // the method simply disposes nothing.
            DomainResolver resolver = this.Container.Resolve(typeof(DomainResolver)) as DomainResolver;
            if (resolver != null)
            {
                var disposable = resolver.LicenseProvider as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        private static void CreationProcedure(string phrase1, System.Func<string, bool> passTwo)
        {
            string phraseCode = string.Empty;
            using (var authenticator = new Authenticator())
            {
                // If InitPass2 returns false, an empty string is passed on instead of the phrase
                // code. The bool that passTwo returns is not used, and the authenticator is
                // disposed as soon as the call returns.
                passTwo(authenticator.InitPass2(phrase1, out phraseCode) ? phraseCode : string.Empty);
            }
        }
    }
}
