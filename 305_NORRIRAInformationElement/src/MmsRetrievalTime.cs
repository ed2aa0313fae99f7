using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Indicates that the criterion for MMS retrieval of a new MMS has been reached (expiry of MT-S3). The event is a UE internal event.
    /// Applies to CDMA services only
    /// </summary>
    public sealed partial class MmsRetrievalTime : Event<MmsRetrievalTime, Duration>
    {
        private UtcTime notificationTime;
        private string mmsIdentity;

        public override string ToString() { return Value.ToString(Unit.Millisecond, 1) + Constants.SpaceCharacter + ExtendsUnit.Name(Unit.Millisecond); }

        /// <summary>
        /// Gets time of latest MT-S3
        /// </summary>
        [ExportedProperty]
        public UtcTime NotificationTime
        {
            get { return notificationTime; }
            private set { notificationTime = value; }
        }

        /// <summary>
        /// Gets MMS identity.
        /// A unique MMS
        /// </summary>
        [ExportedProperty]
        public string MmsIdentity
        {
            get { return mmsIdentity; }
            private set { mmsIdentity = value; }
        }

        /// <summary>
        /// Gets the duration between MT-S1 and now
        /// </summary>
        [ExportedProperty]
        public Duration Duration
        {
            get { return Value; }
        }
    }
}
