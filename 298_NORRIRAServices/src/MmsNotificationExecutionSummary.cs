/*
 * Wraps an MMS notification session result as a serializable execution summary, keeping its
 * Notification in the base class's property bag under one fixed key.
 */
using System;
using NORRIRA.Services.Properties;
using NORRIRA.ServiceModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Services
{
    [Serializable]
    public class MmsNotificationExecutionSummary : NORRIRA.ServiceModel.ServiceExecutionSummary
    {
        private const string NotificationLabel = "Notification";

        public MmsNotificationExecutionSummary()
        {
            AddProperties();
        }

        public MmsNotificationExecutionSummary(MmsNotificationSessionResult result)
        {
            // A null result throws here, before anything is registered.
            if (result == null)
                throw new ArgumentNullException("result");

            // The key must be registered, with a default Notification, before the indexer setter
            // below can store the result's value.
            AddProperties();
            Notification = result.Notification;
        }


        public Notification Notification
        {
            get { return (Notification)this[NotificationLabel]; }
            private set { this[NotificationLabel] = value; }
        }


        private void AddProperties()
        {
            AddProperty(NotificationLabel, new Notification());
        }
    }
}
