/*
 * Describes a health status change for one piece of equipment, together with the identity, model,
 * provider, attachment and subscriber details it was reported with. Every value is supplied to the
 * constructor, stored unchanged and read back through properties whose setters are private, so an
 * instance does not change after construction. PublishTo checks the broker and passes the instance
 * to it.
 */
using System;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Notification.Equipment
{
    /// <summary>
    /// Unlike the sealed notifications, this class can be derived from; a subclass that does not
    /// override PublishTo is still published under the EquipmentHealthChangedNotification type
    /// argument.
    /// </summary>
    public class EquipmentHealthChangedNotification : Domain.Notification.Notification
    {
        private string label;
        private Guid instanceIdentity;
        private string recurringIdentity;
        private ServiceProviderType serviceProviderType;
        private Guid modelIdentity;
        private DateTime attachTime;
        private string timeZoneIdentifier;
        private string imsi;
        private EquipmentHealthStatus status;

        /// <summary>
        /// Values are taken without validation, so null strings and default Guid or DateTime values
        /// are stored as given.
        /// </summary>
        public EquipmentHealthChangedNotification(string label, 
            Guid instanceIdentity, 
            string recurringIdentity, 
            ServiceProviderType serviceProviderType, 
            Guid modelIdentity,
            DateTime attachTime,
            string timeZoneIdentifier,
            string imsi,
            EquipmentHealthStatus status)
            : base()
        {
            Label = label;
            InstanceIdentity = instanceIdentity;
            RecurringIdentity = recurringIdentity;
            ServiceProviderType = serviceProviderType;
            ModelIdentity = modelIdentity;
            // AttachTime keeps whatever DateTime Kind the caller used; the separate
            // TimeZoneIdentifier string is stored beside it rather than applied to it.
            AttachTime = attachTime;
            TimeZoneIdentifier = timeZoneIdentifier;
            Imsi = imsi;
            Status = status;
        }
        
        public string Label
        {
            get { return label; }
            private set { label = value; }
        }

        public Guid InstanceIdentity
        {
            get { return instanceIdentity; }
            private set { instanceIdentity = value; }
        }

        public string RecurringIdentity
        {
            get { return recurringIdentity; }
            private set { recurringIdentity = value; }
        }

        public ServiceProviderType ServiceProviderType
        {
            get { return serviceProviderType; }
            private set { serviceProviderType = value; }
        }

        public Guid ModelIdentity
        {
            get { return modelIdentity; }
            private set { modelIdentity = value; }
        }

        public DateTime AttachTime
        {
            get { return attachTime; }
            private set { attachTime = value; }
        }

        public string TimeZoneIdentifier
        {
            get { return timeZoneIdentifier; }
            private set { timeZoneIdentifier = value; }
        }

        public string Imsi
        {
            get { return imsi; }
            private set { imsi = value; }
        }

        public EquipmentHealthStatus Status
        {
            get { return status; }
            private set { status = value; }
        }

        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
            {
                throw new ArgumentNullException("notificationBroker");
            }

            notificationBroker.Publish<EquipmentHealthChangedNotification>(this);
        }
    }
}
