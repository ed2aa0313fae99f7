/*
 * Records an MMS receive as a session result holding the transfer time, notification time and
 * sender number in the base class's indexed store; all setters are private, so the constructor
 * fixes every value after rejecting a null time or sender.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services
{        
    public class MmsReceiveSessionResult : SessionResult
    {
        private const String TransferTimeLabel = "TransferTime";
        private const String NotificationTimeLabel = "NotificationTime";
        private const String SenderLabel = "Sender";

		public MmsReceiveSessionResult(TimeSpan transferTime, UtcTime notificationTime, PhoneNumber sender)
		{
			// Only the reference arguments are checked; a TimeSpan cannot be null, so zero is
			// accepted as a transfer time.
			if (notificationTime == null)
			{
				throw new ArgumentNullException(Resources.NotificationStampIsNull);
			}

			if (sender == null)
			{
				throw new ArgumentNullException(Resources.PhoneNumberIsNull);
			}

			this.TransferTime = transferTime;
			this.NotificationTime = notificationTime;
			this.Sender = sender;
		}

		public TimeSpan TransferTime
		{
			// Unboxes the TimeSpan the constructor stored; the cast depends on nothing else
			// writing this key.
			get { return (TimeSpan)this[TransferTimeLabel]; }
			private set { this[TransferTimeLabel] = value; }
		}

        public UtcTime NotificationTime
        {
            get { return (UtcTime)this[NotificationTimeLabel]; }
            private set { this[NotificationTimeLabel] = value; }
        }

        public PhoneNumber Sender
        {
            get { return (PhoneNumber)this[SenderLabel]; }
            private set { this[SenderLabel] = value; }
        }
    } 
}
