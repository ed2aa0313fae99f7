/*
 * Summary for a whole MmsReceive composite session, storing transfer time, notification time and
 * sender as keyed properties of the base class. Both constructors register the three labels with
 * defaults first; the constructor that takes a result then copies its three values through private
 * setters, so after construction the values can only come from the result.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    [Serializable]
    public class MmsReceiveExecutionSummary : ServiceExecutionSummary
    {
        #region Constructors

        /// <summary>
        /// Leaves the defaults in place: the current UTC time, an empty PhoneNumber and a zero
        /// TransferTime.
        /// </summary>
        public MmsReceiveExecutionSummary()
        {
            this.AddProperties();
        }

        public MmsReceiveExecutionSummary(MmsReceiveSessionResult result)
        {
            if (result == null) throw new ArgumentNullException("info");

            // Labels must be registered before the setters write through the indexer.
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
                return (TimeSpan)this[TransferTimeLabel];
            }

            private set
            {
                this[TransferTimeLabel] = value;
            }
        }

        /// <summary>
        /// The setter is private here, while the matching property of the concrete summary has a
        /// public one.
        /// </summary>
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

        #endregion

        #region Private Methods

        private const string TransferTimeLabel = "TransferTime";
        private const string NotificationTimeLabel = "NotificationTime";
        private const string SenderLabel = "Sender";

        /// <summary>
        /// Order of registration is the same as in the concrete summary; each label is added once
        /// per instance.
        /// </summary>
        private void AddProperties()
        {
            this.AddProperty(NotificationTimeLabel, UtcTime.Now);
            this.AddProperty(SenderLabel, new PhoneNumber());
            this.AddProperty(TransferTimeLabel, default(TimeSpan));
        }

        #endregion
    }
}
