/*
 * Abstract base view model for a navigator entity. It exposes bindable commands for activate,
 * deactivate, install, showing the Android screen, changing the label, the preferred position
 * provider, and properties. The constructor wires each command to a pair of protected virtual
 * methods that do nothing and report false, so every command stays disabled until a derived class
 * overrides its can-execute method. Derived classes supply the name, label, state and instance
 * identity, and raise change notifications through OnPropertyChanged.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.Prism.Commands;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Windows.NavigatorCommon.Utilities;
using NORRIRA.Windows.NavigatorCommon.Properties;
using NORRIRA.Windows.NavigatorCommon.Services;

namespace NORRIRA.Windows.NavigatorCommon.ViewModels
{
    /// <remarks>
    /// Uses the Microsoft Prism MVVM framework.
    /// </remarks>
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "Do not dispose event handlers as unsubscribing from an event would cause problems")]
    public abstract class NavigatorEntityModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The empty default handler lets OnPropertyChanged raise the event without a null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (sender, arg) => { };

        public ToolTipDelegateCommand<string>ActivateCommand { get; private set; }
        public ToolTipDelegateCommand<string>DeactivateCommand { get; private set; }
        public ToolTipDelegateCommand<string>InstallCommand { get; private set; }
        public ToolTipDelegateCommand<string> ShowAndroidScreenCommand { get; private set; }
        public DelegateCommand<string>PropertiesCommand { get; private set; }
        public ToolTipDelegateCommand<Label>ChangeLabelCommand { get; private set; }
        public DelegateCommand<string> PreferredPositionProviderCommand { get; private set; }

        public abstract string Name { get; }
        
        public abstract string Label { get; }

        public abstract EntityState State { get; protected set; }

        public Identity SupplierIdentity { get; private set; }

        public abstract Identity InstanceIdentity { get; }
         
        /// <summary>
        /// The commands are built before SupplierIdentity is set, which is fine because none of the
        /// base handlers read it.
        /// </summary>
        protected NavigatorEntityModel(Identity supplierIdentity)
        {
            ActivateCommand = new ToolTipDelegateCommand<string>(OnActivate, OnCanActivate);
            DeactivateCommand = new ToolTipDelegateCommand<string>(OnDeactivate, OnCanDeactivate);
            InstallCommand = new ToolTipDelegateCommand<string>(OnInstall, OnCanInstall);            
            // Its parameter is a Label rather than a string, matching the
            // ToolTipDelegateCommand<Label> type that the change-label service builds its menu
            // entries with.
            ChangeLabelCommand = new ToolTipDelegateCommand<Label>(OnChangeLabel, OnCanChangeLabel);
            
            // These two are plain DelegateCommands, so unlike the others they carry no
            // cannot-execute description.
            PreferredPositionProviderCommand = new DelegateCommand<string>(OnPreferredPositionProvider, OnCanPreferredPositionProvider);
            PropertiesCommand = new DelegateCommand<string>(OnProperties, OnCanProperties);
            ShowAndroidScreenCommand = new ToolTipDelegateCommand<string>(OnShowAndroidScreen, CanShowAndroidScreen);
            SupplierIdentity = supplierIdentity;
        }

        /// <summary>
        /// Derived classes pass the name of the property they changed so that bound views re-read
        /// it.
        /// </summary>
        protected void OnPropertyChanged(string property)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// The base versions ignore their string parameter. Execute hooks do nothing until
        /// overridden.
        /// </summary>
        protected virtual void OnActivate(string na) {}
        /// <summary>
        /// Returning false disables the command. Overriding OnActivate without also overriding
        /// OnCanActivate leaves the command disabled.
        /// </summary>
        protected virtual bool OnCanActivate(string na) { return false; }
        protected virtual void OnDeactivate(string na) { }
        protected virtual bool OnCanDeactivate(string na) { return false; }
        protected virtual void OnInstall(string na) { }
        protected virtual bool OnCanInstall(string na) { return false; }
        protected virtual void OnShowAndroidScreen(string na) { }
        protected virtual bool CanShowAndroidScreen(string na) { return false; }
        protected virtual void OnChangeLabel(Label label) { }
        /// <summary>
        /// As with the other can-execute hooks, the label command stays disabled until this is
        /// overridden to return true.
        /// </summary>
        protected virtual bool OnCanChangeLabel(Label na) { return false; }
        protected virtual void OnPreferredPositionProvider(string na) { }
        protected virtual bool OnCanPreferredPositionProvider(string na) { return false; }
        protected virtual void OnProperties(string na) { }
        protected virtual bool OnCanProperties(string na) { return false; }
    }
}
