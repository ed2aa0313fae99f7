using System.Globalization;
using NORRIRA.Domain.Notification;
using NORRIRA.Notification.ServiceModel;
using NORRIRA.Windows.NavigatorCommon.Services;
using NORRIRA.Core.Synchronization;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    using NORRIRA.Windows.EquipmentNavigatorModule.Properties;

    /// <summary>
    /// The constructor of the progress of a started service session (written from its caller,
    /// NavigatorServiceProviderModel): named after the service, it takes the progress notifications of that
    /// session until it is released, and starts with the text "name (SID: n)" (the resource named after this
    /// constructor).
    /// </summary>
    internal sealed partial class NavigatorServiceProgressModel
    {
        public NavigatorServiceProgressModel(ServiceStartedNotification notification, INotificationBroker notificationBroker, IContextSwitchQueue queue)
            : base(notification.Args.ServiceName)
        {
            this.queue = queue;
            this.ServiceIdentity = notification.Args.ServiceIdentity;
            this.SessionIdentity = notification.Args.SessionIdentity;
            this.ExecutionProgress = new ProgressReport(string.Format(CultureInfo.CurrentCulture, Resources.NavigatorServiceProgressModelNavigatorServiceProgressModel_0__SID___1_, this.Name, this.SessionIdentity));
            this.progressFilter = n => this.IsModelFor(n.Args);
            this.token = notificationBroker.Subscribe<ServiceProgressNotification>(this.OnServiceProgress, ThreadCallbackContext.PublisherThread, false, this.progressFilter);
        }
    }
}
