/*
 * Holds a phone model identity with its uplink and downlink gains as an immutable value, set once
 * in the constructor and compared field by field. Both Equals overloads and the operators treat
 * two instances as equal only when the identity and both gains match. Null equals only null.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.AcuDevices
{
    public class PhoneModelAndGain
    {
        /// <summary>
        /// These fields are assigned only in the constructor.
        /// </summary>
        private Identity modelIdentity;
        private short uplinkGain;
        private short downlinkGain;

        public PhoneModelAndGain(Identity modelIdentity, short newUplinkGain, short newDownlinkGain)
        {
            this.modelIdentity = modelIdentity;
            uplinkGain = newUplinkGain;
            downlinkGain = newDownlinkGain;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) 
                return false;

            var phoneModelAndGainobj = obj as PhoneModelAndGain;

            // Comparing ModelIdentity uses Identity's own != operator; any single mismatching
            // field makes the result false.
            if ((object)phoneModelAndGainobj == null || (ModelIdentity != phoneModelAndGainobj.ModelIdentity || UplinkGain != phoneModelAndGainobj.UplinkGain || DownlinkGain != phoneModelAndGainobj.DownlinkGain))
                return false;

            return true;
        }

        public bool Equals(PhoneModelAndGain phoneModelAndGain)
        {
            if((object)phoneModelAndGain == null)
                return false;

            return (ModelIdentity == phoneModelAndGain.ModelIdentity && UplinkGain == phoneModelAndGain.UplinkGain && DownlinkGain == phoneModelAndGain.DownlinkGain);
        }

        public static bool operator ==(PhoneModelAndGain firstphoneModelAndGain, PhoneModelAndGain secondphoneModelAndGain)
        {
            // Handles two nulls or the same instance first, so the null checks below only reject a
            // single null.
            if (ReferenceEquals(firstphoneModelAndGain, secondphoneModelAndGain))
                return true;

            if ((object)firstphoneModelAndGain == null || (object)secondphoneModelAndGain == null)
                return false;

            return (firstphoneModelAndGain.ModelIdentity == secondphoneModelAndGain.ModelIdentity && firstphoneModelAndGain.UplinkGain == secondphoneModelAndGain.UplinkGain && firstphoneModelAndGain.DownlinkGain == secondphoneModelAndGain.DownlinkGain);
        }

        public static bool operator !=(PhoneModelAndGain firstphoneModelAndGain, PhoneModelAndGain secondphoneModelAndGain)
        {
            return !(firstphoneModelAndGain == secondphoneModelAndGain);
        }

        public override int GetHashCode()
        {
            // XOR of the three field hashes; swapping the uplink and downlink values, say 3 and 5,
            // gives the same hash.
            return ModelIdentity.GetHashCode() ^ UplinkGain.GetHashCode() ^ DownlinkGain.GetHashCode();
        }

        public Identity ModelIdentity
        {
            get { return modelIdentity; }
        }

        public short UplinkGain
        {
            get { return uplinkGain; }
        }

        public short DownlinkGain
        {
            get { return downlinkGain; }
        }
    }
}
