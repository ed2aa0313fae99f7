namespace NORRIRA.Integration.Common
{
    // Written from its callers (Module1.SetNotificationBroker): the managed object a connection keeps through a gcroot,
    // which carries the domain's notification broker to the native connection. It stood nowhere.
    internal class NotificationAdapter
    {
        public NORRIRA.Domain.Notification.INotificationBroker Broker { get; set; }
    }
}
