using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the amount of UE internal time used for MT data transfer (TT2), specifically the time between the indication of the
    /// TCP connection establishment until it is torn down. This event is valid only in the UMTS R99 context.
    /// Applies to UMTS services
    /// </summary>
    public sealed partial class MmsSendDataTransferTime : Event<MmsSendDataTransferTime, Duration>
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
        /// Gets the duration for transferring one MMS Data instance etc, TT2
        /// </summary>
        [ExportedProperty]
        public Duration Duration
        {
            get { return Value; }
        }
    }
}
