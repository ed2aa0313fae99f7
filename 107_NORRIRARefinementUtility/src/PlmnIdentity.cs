/*
 * Represents a mobile country code paired with a mobile network code as an immutable business
 * entity that can be ordered, cloned and hashed. Ordering compares the country code first and the
 * network code only when the country codes tie. Clone goes through the copy constructor, which
 * clones both codes rather than sharing them. The parameterless constructor sets both codes to
 * their InvalidValue members.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using System;

namespace NORRIRA.Refinement.Utility
{
    public class PlmnIdentity : BusinessEntity<PlmnIdentity>, ICloneable<PlmnIdentity>
    {
        private readonly MobileCountryCode galsaren;
        private readonly MobileNetworkCode mnc;

        #region BusinessEntity

        protected override int OnCompareTo(PlmnIdentity other)
        {
            if (other != null)
            {
                int result = CompareToHelper(MobileCountryCode, other.MobileCountryCode);
                if (result == 0)
                {
                    result = CompareToHelper(MobileNetworkCode, other.MobileNetworkCode);
                }
                return result;
            }
            // A null other counts as smaller, so any instance sorts after null.
            return 1;
        }

        #endregion

        #region ICloneable

        public PlmnIdentity Clone()
        {
            return new PlmnIdentity(this);
        }

        #endregion

        public PlmnIdentity()
        {
            galsaren = MobileCountryCode.InvalidValue;
            mnc = MobileNetworkCode.InvalidValue;
        }

        public PlmnIdentity(MobileCountryCode mobileCountryCode, MobileNetworkCode mobileNetworkCode)
        {
            galsaren = mobileCountryCode;
            mnc = mobileNetworkCode;
        }

        public PlmnIdentity(PlmnIdentity source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Each code is cloned, so the copy does not share code objects with the source.
            galsaren = source.MobileCountryCode.Clone();
            mnc = source.MobileNetworkCode.Clone();
        }

        #region properties
        public MobileCountryCode MobileCountryCode
        {
            get { return galsaren; }
        }

        public MobileNetworkCode MobileNetworkCode
        {
            get { return mnc; }
        }
        #endregion

        #region Object overrides

        public override int GetHashCode()
        {
            // Null codes hash to the fixed values -1 and -2 before the two hashes are combined by
            // XOR.
            int galsarenHash = galsaren == null ? -1 : galsaren.GetHashCode();
            int mncHash = mnc == null ? -2 : mnc.GetHashCode();
            return galsarenHash ^ mncHash;
        }

        public override string ToString()
        {
            // Joins the two codes' string forms with a hyphen, country code first.
            return MobileCountryCode + "-" + MobileNetworkCode;
        }

        #endregion

        private static int CompareToHelper<T>(T thisValue, T otherValue) where T : IComparable<T>
        {
            if (thisValue == null)
            {
                // Two null values compare equal, and a null value sorts before a non-null one. A
                // non-null value facing a null one is handed to its own CompareTo.
                return (otherValue == null) ? 0 : -1;
            }

            return thisValue.CompareTo(otherValue);
        }
    }
}
