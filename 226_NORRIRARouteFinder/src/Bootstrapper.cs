using System;
using System.Globalization;
using System.Windows;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.UnityExtensions;
using Microsoft.Practices.Unity;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Mediator.Facade;
using NORRIRA.Protection.Mixed;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.Events;
using NORRIRA.RouteFinder.Control;
using NORRIRA.RouteFinder.RouteSearchProvider;
using NORRIRA.RouteFinder.SearchConfiguration;
using NORRIRA.RouteFinder.SearchResult;
using NORRIRA.RouteFinder.SearchTypeSelection;
using NORRIRA.RouteFinder.UserNotification;

namespace NORRIRA.RouteFinder
{
    /// <summary>
    /// Prism and Unity startup sequence of RouteFinder: the splash is shown while the licence is checked through the
    /// mediator with this application's <see cref="Capability"/>; the container gets the search manager over the XML
    /// and route search providers, then the shell replaces the splash and the modules fill its regions
    /// (<see cref="RegionNames"/>). A failed check ends the program before the shell is shown.
    /// </summary>
    internal class Bootstrapper : UnityBootstrapper
    {
        private readonly MediatorArgs.Provider preferredProvider;

        private readonly Splash splash;

        private DomainResolver domainResolver;

        private bool licensed;

        internal Bootstrapper(MediatorArgs.Provider preferredProvider)
        {
            this.preferredProvider = preferredProvider;
            this.splash = new Splash();
            this.splash.Show();
        }

        internal void Stop()
        {
            if (this.domainResolver != null)
            {
                this.domainResolver.Dispose();
                this.domainResolver = null;
            }
        }

        protected override void ConfigureModuleCatalog()
        {
            base.ConfigureModuleCatalog();
            ((ModuleCatalog)this.ModuleCatalog)
                .AddModule(typeof(SearchConfigurationModule))
                .AddModule(typeof(SearchTypeSelectionModule))
                .AddModule(typeof(ControlModule))
                .AddModule(typeof(UserNotificationModule))
                .AddModule(typeof(SearchResultModule));
        }

        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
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
                this.licensed = true;
            }
            catch (MediatorException mediatorException)
            {
                this.splash.Close();
                MessageBox.Show(
                    string.Format(CultureInfo.CurrentCulture, "Application will terminate{0}{1}", Environment.NewLine, mediatorException.Message),
                    "License check failed!",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
                Application.Current.Shutdown(-1);
            }

            var eventAggregator = new EventAggregator();
            this.Container.RegisterInstance(this.domainResolver, new ContainerControlledLifetimeManager());
            this.Container.RegisterInstance<IEventAggregator>(eventAggregator);
            this.Container.RegisterInstance(eventAggregator.GetEvent<UserNotificationEvent>());
            this.Container.RegisterType<IDialogService, DialogService>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IXmlSearchHelper, XmlSearchProvider.XmlSearchProvider>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IRouteSearchHelper, RouteSearchProvider.RouteSearchProvider>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<ISearchManager, SearchManager>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// The shell, or none when the licence check failed (the modules' views then find no region).
        /// </summary>
        protected override DependencyObject CreateShell()
        {
            return this.licensed ? this.Container.Resolve<Shell>() : null;
        }

        protected override void InitializeShell()
        {
            base.InitializeShell();
            this.splash.Close();
            // WPF made the splash, the first window, the MainWindow.
            Application.Current.MainWindow = (Shell)this.Shell;
            Application.Current.MainWindow.Show();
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
