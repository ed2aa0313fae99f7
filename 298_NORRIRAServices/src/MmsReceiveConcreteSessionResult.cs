/*
 * Records an MMS receive as a session result: the notification time, sender number and transfer
 * time are each kept in the base class's indexed store under their own label, after the
 * constructor rejects a null time or sender.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services
{        
    public class MmsReceiveConcreteSessionResult : SessionResult
    {
        private const String TransferTimeLabel = "TransferTime";
        private const String NotificationTimeLabel = "NotificationTime";
        private const String SenderLabel = "Sender";

        public MmsReceiveConcreteSessionResult(UtcTime notificationTime, 
                                               PhoneNumber sender,
                                               TimeSpan transferTime)
		{
            // Only the two reference arguments are checked; transferTime is a TimeSpan and cannot
            // be null.
            if (notificationTime == null)
            {
                throw new ArgumentNullException(Resources.NotificationStampIsNull);
            }

            if (sender == null)
            {
                throw new ArgumentNullException(Resources.PhoneNumberIsNull);
            }

            this.NotificationTime = notificationTime;
            this.Sender = sender;
            this.TransferTime = transferTime;
		}       

        public UtcTime NotificationTime
        {
            get { return (UtcTime)this[NotificationTimeLabel]; }
            // This setter is public, so callers can replace the time after construction, and no
            // null check applies on that path.
            set { this[NotificationTimeLabel] = value; }
        }

        public PhoneNumber Sender
        {
            get { return (PhoneNumber)this[SenderLabel]; }
            private set { this[SenderLabel] = value; }
        }

		public TimeSpan TransferTime
        {
			// The TimeSpan is boxed into the store and unboxed here; the cast works because the
			// constructor always writes a TimeSpan under this key.
			get { return (TimeSpan)this[TransferTimeLabel]; }
            private set { this[TransferTimeLabel] = value; }
		}
    } 
}
