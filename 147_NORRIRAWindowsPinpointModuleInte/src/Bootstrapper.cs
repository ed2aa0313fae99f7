/*
 * Sets up the Prism/Unity container for pinpoint modules hosted inside an outer native window. The
 * host window handle and the DomainResolver come in through the constructor and are registered
 * before the common, map and menu modules in the catalog are loaded. CreateShell supplies the
 * Shell that Pinpoint later places in its HwndSource. CanClose uses the container after Run to
 * check the indoor data storage for unsaved changes before the host closes.
 */
using System.Windows;
using System.Windows.Forms;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.UnityExtensions;
using Microsoft.Practices.Unity;
using NORRIRA.Domain;
using NORRIRA.Windows.Pinpoint.Common;
using NORRIRA.Windows.Pinpoint.Common.Models;
using NORRIRA.Windows.Pinpoint.Common.Services;

namespace NORRIRA.Windows.PinpointModule.Integration
{
    public class Bootstrapper : UnityBootstrapper
    {
        private MainWindow            mainWindow;
        private readonly DomainResolver resolver;

        public Bootstrapper(MainWindow mainWindow, DomainResolver resolver)
        {
            this.resolver   = resolver;
            this.mainWindow = mainWindow;
        }

        public bool CanClose()
        {
            bool result = true;
            var    storage   = Container.Resolve<IIndoorDataStorage>();
            if (storage.IndoorData != null)
            {
                // When indoor data is loaded and dirty, the user is asked first. Yes opens the
                // save dialog with an empty file name, and any other answer clears the dirty flag
                // so the changes are dropped.
                if (storage.IsDirty)
                {
                    var dialog = Container.Resolve<IDialogService>();
                    var res = dialog.ShowSaveUnsavedChangesDialog();
                    if (res == DialogResult.Yes)
                    {
                        dialog.ShowSaveFileDialog(string.Empty);
                    }
                    else
                    {
                        storage.ResetIsDirty();
                    }
                }
            }
            return result;
        }

        internal Shell InternalShell
        {
            get { return Shell as Shell; }
        }

        protected override DependencyObject CreateShell()
        {
            Shell = new Shell();
            return Shell;
        }

        protected override void ConfigureContainer()
        {
            // External lifetime keeps the container from disposing the resolver when
            // Pinpoint.OnDispose disposes the container.
            Container.RegisterInstance(resolver, new ExternallyControlledLifetimeManager());
            // The host handle is registered under both the WinForms and the WPF interop window
            // interfaces, so either kind of dialog can use it as owner.
            Container.RegisterInstance<IWin32Window>(mainWindow);
            Container.RegisterInstance<System.Windows.Interop.IWin32Window>(mainWindow);
            base.ConfigureContainer();
        }

        protected override IModuleCatalog CreateModuleCatalog()
        {
            return new ModuleCatalog()
                       .AddModule(typeof(PinpointCommonModule))
                       .AddModule(typeof(PinpointMapModule.PinpointMapModule))
                       .AddModule(typeof(PinpointMenuModule.PinpointMenuModule))
                ;
        }
    }
}
