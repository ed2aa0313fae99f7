using System.Windows;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.UnityExtensions;
using Microsoft.Practices.Unity;
using NORRIRA.ImagePositioning.Common;
using NORRIRA.ImagePositioning.Common.Services;
using NORRIRA.ImagePositioning.DataEditModule;
using NORRIRA.ImagePositioning.ImageModule;
using NORRIRA.ImagePositioning.MapModule;
using NORRIRA.ImagePositioning.UserNotificationModule;

namespace NORRIRA.ImagePositioning
{
    /// <summary>
    /// Prism and Unity startup of ImagePositioning: the container holds one event aggregator, settings and image
    /// reference manager for all modules; the shell is shown, then the modules fill its regions (RegionNames). The map
    /// module comes last: its view hands the map to the image reference manager, whose event the data edit and image
    /// views must already be subscribed to.
    /// </summary>
    internal class Bootstrapper : UnityBootstrapper
    {
        protected override void ConfigureModuleCatalog()
        {
            base.ConfigureModuleCatalog();
            ((ModuleCatalog)this.ModuleCatalog)
                .AddModule(typeof(ImagePositioningUserNotificationModule))
                .AddModule(typeof(ImagePositioningDataEditModule))
                .AddModule(typeof(ImagePositioningImageModule))
                .AddModule(typeof(ImagePositioningMapModule));
        }

        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();
            this.Container.RegisterInstance<IEventAggregator>(new EventAggregator());
            this.Container.RegisterType<ISettingsService, SettingsService>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IImageReferenceManager, ImageReferenceManager>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IUserNotification, EventUserNotificationService>(new ContainerControlledLifetimeManager());
            this.Container.RegisterType<IFileSelectorService, FileDialogFileSelectorService>();
        }

        protected override DependencyObject CreateShell()
        {
            return this.Container.Resolve<Shell>();
        }

        protected override void InitializeShell()
        {
            base.InitializeShell();
            Application.Current.MainWindow = (Shell)this.Shell;
            Application.Current.MainWindow.Show();
        }
    }
}
