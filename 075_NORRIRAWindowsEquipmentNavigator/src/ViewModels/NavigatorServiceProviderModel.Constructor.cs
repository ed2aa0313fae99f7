using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Windows.EquipmentNavigatorModule.Services;
using NORRIRA.Windows.NavigatorCommon.Services;
using NORRIRA.Windows.NavigatorCommon.Utilities;
using NORRIRA.Windows.NavigatorCommon.ViewModels;
using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    /// <summary>
    /// The constructor of a connected provider's entry (written from its callers, NavigatorPresentationModel): it
    /// belongs to the provider's supplier, lists the provider's labels and technologies, follows its activation and
    /// deactivation (and, while active, its service sessions) through the notification broker, its channel states,
    /// label changes, the preferred position provider and the command state, and starts in the state the provider
    /// is in.
    /// </summary>
    internal sealed partial class NavigatorServiceProviderModel
    {
        public NavigatorServiceProviderModel(
            IContextSwitchQueue ctxtQueue,
            IServiceProvider serviceProvider,
            IPositionProvider positionProvider,
            ICommandStateService commandState,
            IDialogService dialogService,
            ILiveChangeLabelService changeLabelService,
            INotificationBroker notificationBroker,
            IAdbWrapper adbWrapper)
            : base(serviceProvider.ProviderDescriptor.ServerInstanceIdentity)
        {
            this.ctxtQueue = ctxtQueue;
            this.ServiceProvider = serviceProvider;
            this.positionProvider = positionProvider;
            this.commandState = commandState;
            this.dialogService = dialogService;
            this.changeLabelService = changeLabelService;
            this.notificationBroker = notificationBroker;
            this.instanceIdentity = serviceProvider.ProviderDescriptor.InstanceIdentity;
            this.tokens = new List<INotificationToken>();
            this.commandCategories = new ObservableCollection<NavigatorCommandCategoryModel>();
            this.categoriesView = new AutoRefreshCollectionViewSource { Source = this.commandCategories };
            this.ExecutionProgress = new ObservableCollection<NavigatorProgressModel>();
            this.odmInstall = new OnDeviceInstall(this.Descriptor, adbWrapper);
            this.Labels = changeLabelService.GetLabels(serviceProvider.Label, this.ChangeLabelCommand);
            this.PopulateSupportedTechnologies();
            UpdateAll.Add(new WeakReference(this));

            this.HookupEvents();
            this.commandState.PropertyChanged += this.OnCommandStateChanged;
            this.positionProvider.PreferredProviderChanged += this.OnPositionProviderChanged;
            this.changeLabelService.LabelChanged += this.OnLabelChanged;
            this.SetState(serviceProvider.Active ? EntityState.Active : EntityState.Inactive);
        }
    }
}
