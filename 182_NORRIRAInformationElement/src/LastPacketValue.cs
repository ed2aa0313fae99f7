/*
 * Immutable value holding a session number, the time of that session's last packet and whether the
 * measurement is time based, all fixed at construction, with hashing and ordering built from all
 * three fields.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public class LastPacketValue : BusinessEntity<LastPacketValue>
    {
        private readonly int sessionIdentity;
        private readonly UtcTime lastPacketTime;
        private readonly bool isTimeBasedMeasurement;

        public LastPacketValue(int sessionIdentity, UtcTime lastPacketTime, bool isTimeBasedMeasurement)
        {
            this.sessionIdentity = sessionIdentity;
            this.lastPacketTime = lastPacketTime;
            this.isTimeBasedMeasurement = isTimeBasedMeasurement;
        }

        public int SessionIdentity
        {
            get { return this.sessionIdentity; }
        }

        public UtcTime LastPacketTime
        {
            get { return this.lastPacketTime; }
        }

        public bool IsTimeBasedMeasurement
        {
            get { return this.isTimeBasedMeasurement; }
        }

        /// <summary>
        /// Combines the three field hashes with XOR, so values equal in every field hash alike;
        /// different values may still share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return lastPacketTime.GetHashCode() ^ 
                sessionIdentity.GetHashCode() ^
                isTimeBasedMeasurement.GetHashCode();
        }

        /// <summary>
        /// The lambdas compare last-packet time, then session number, then the time-based flag, in
        /// that order, reading other's private fields directly; for the flag, false sorts before
        /// true.
        /// </summary>
        protected override int OnCompareTo(LastPacketValue other)
        {
            return BusinessEntity.ChainedCompareTo
            (
                () => lastPacketTime.CompareTo(other.lastPacketTime),
                () => sessionIdentity.CompareTo(other.sessionIdentity),
                () => isTimeBasedMeasurement.CompareTo(other.isTimeBasedMeasurement)
             );
        }        
    }
}
