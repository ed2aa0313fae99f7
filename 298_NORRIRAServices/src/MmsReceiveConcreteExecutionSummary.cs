/*
 * Summary for one concrete receive session that stores transfer time, notification time and sender
 * in the keyed property store of the base class. Each constructor first registers the three labels
 * with defaults through AddProperties, and the typed properties then read and write through the
 * indexer using those same labels. The constructor that takes a result copies its three values.
 * MmsReceive reads this summary to build its composite result.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
    /// <summary>
    /// MmsReceiveConcreteExecutionSummary
    /// </summary>
    [Serializable]
    public class MmsReceiveConcreteExecutionSummary : ServiceExecutionSummary
    {
        #region Constructors

        /// <summary>
        /// Registers the defaults only, so a summary built this way reports its construction time,
        /// an empty PhoneNumber and a zero TransferTime.
        /// </summary>
        public MmsReceiveConcreteExecutionSummary()
        {
            this.AddProperties();
        }

        public MmsReceiveConcreteExecutionSummary(MmsReceiveConcreteSessionResult result)
        {
            if (result == null) throw new ArgumentNullException("info");

            // AddProperties runs before the setters so that each label exists before it is written
            // through the indexer.
            this.AddProperties();
            this.TransferTime = result.TransferTime;
            this.NotificationTime = result.NotificationTime;
            this.Sender = result.Sender;
        }

        #endregion

        #region Properties

        public TimeSpan TransferTime
        {
            get
            {
                // The cast holds because AddProperties seeds a TimeSpan and the setter only stores
                // TimeSpan values.
                return (TimeSpan)this[TransferTimeLabel];
            }

            private set
            {
                this[TransferTimeLabel] = value;
            }
        }

        public UtcTime NotificationTime
        {
            get { return (UtcTime)this[NotificationTimeLabel]; }
            // Unlike the other two properties, this setter is public, so the value can be changed
            // after construction.
            set { this[NotificationTimeLabel] = value; }
        }
        public PhoneNumber Sender
        {
            get { return (PhoneNumber)this[SenderLabel]; }
            private set
            {
                this[SenderLabel] = value;
            }
        }

        #endregion

        // Property labels

        #region Private Methods

        private const string TransferTimeLabel = "TransferTime";
        /// <summary>
        /// These strings are the keys into the property store; the getters, setters and
        /// AddProperties must all use the same ones.
        /// </summary>
        private const string NotificationTimeLabel = "NotificationTime";
        private const string SenderLabel = "Sender";
        private void AddProperties()
        {
            // The notification time default is the current UTC time, taken when the summary is
            // built.
            this.AddProperty(NotificationTimeLabel, UtcTime.Now);
            this.AddProperty(SenderLabel, new PhoneNumber());
            this.AddProperty(TransferTimeLabel, default(TimeSpan));
        }

        #endregion
    }
}
