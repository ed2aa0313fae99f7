/*
 * Holds an MMS notification as a session result in the base class's indexed store under the
 * "Notification" key; the constructor rejects null, and the property is then only readable.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services
{        
    public class MmsNotificationSessionResult : SessionResult
    {
        private const String NotificationLabel = "Notification";

        public MmsNotificationSessionResult(Notification notification)
        {
            if (notification == null)
            {
                throw new ArgumentNullException(Resources.NotificationIsNull);
            }

            this.Notification = notification;
        }

        public Notification Notification
        {
            // The cast relies on the private setter being the only writer of this key.
            get { return (Notification)this[NotificationLabel]; }
            private set { this[NotificationLabel] = value; }
        }
    } 
}
