using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// A sub-part of the overall MMS transfer delay. Describes the total application delay in sending an MM.
    /// This event is essentially the delay between the M-Send.req and the M-Send.conf plus the delay between the
    /// TCP connection tear down and the reception of that acknowledgment. I.e. (M-SENDconf - M-SENDreq) + (Confirmed - TCP Connection Ended)
    /// For a stopped MMS sending activity (by means of MMS Service Stop), the event shall be recorded but must be discarded (to not distort performance figures such as ‘Mean MMS sending time’). 
    /// Applies to GSM and CDMA services.
    /// </summary>
    public sealed partial class MmsSendTime : Event<MmsSendTime, Duration>
    {
        private string mmsIdentity;

        public override string ToString() { return Value.ToString(Unit.Millisecond, 1) + Constants.SpaceCharacter + ExtendsUnit.Name(Unit.Millisecond); }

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
        /// Gets the duration for sending an MMS.
        /// </summary>
        [ExportedProperty]
        public Duration Duration
        {
            get { return Value; }
        }
    }
}
