/*
 * Holds the country, network and area codes that make up a location area identity, each kept as
 * its own object fixed at construction. A default instance is built from each code's InvalidValue.
 * Valid is true only when all three codes are valid, and ordering compares country, then network,
 * then area code. GsmCellGlobalIdentity pairs one of these with a cell identity and relies on it
 * for its own validity, hashing and comparison.
 */
using System; 
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents a GSM Location Area Identity (LAI).
    /// </summary>
    [Serializable]
    public class LocationAreaIdentity : BusinessEntity<LocationAreaIdentity>,NORRIRA.DataModel.ICloneable<LocationAreaIdentity>
    {
        /// <summary>Mobile Country Code</summary>
        private readonly MobileCountryCode m_galsaren;

        /// <summary>Mobile Network Code</summary>
        private readonly MobileNetworkCode m_mnc;

        private readonly LocationAreaCode m_lac;

        #region ICloneable<LocationAreaIdentity> Members

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>A clone (deep copy) of this instance.</returns>
        public LocationAreaIdentity Clone()
        {
            return new LocationAreaIdentity(this);
        }

        #endregion

        /// <summary>
        /// Each field gets its type's InvalidValue, so Valid is false for a default instance.
        /// </summary>
        public LocationAreaIdentity()
        {
            m_galsaren = MobileCountryCode.InvalidValue;
            m_mnc = MobileNetworkCode.InvalidValue;
            m_lac = LocationAreaCode.InvalidValue;
        }

        /// <summary>
        /// Each argument is cloned, so this instance holds its own copies rather than the caller's
        /// objects.
        /// </summary>
        public LocationAreaIdentity(MobileCountryCode galsaren, MobileNetworkCode mnc, LocationAreaCode lac)
        {
            if (galsaren == null)
                throw new ArgumentNullException("galsaren");

            if (mnc == null)
                throw new ArgumentNullException("mnc");

            if (lac == null)
                throw new ArgumentNullException("lac");

            m_galsaren = galsaren.Clone();
            m_mnc = mnc.Clone();
            m_lac = lac.Clone();
        }

        /// <summary>
        /// Clone goes through this constructor, so a clone gets cloned codes rather than sharing
        /// those of source.
        /// </summary>
        public LocationAreaIdentity(LocationAreaIdentity source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            m_galsaren = source.m_galsaren.Clone();
            m_mnc = source.m_mnc.Clone();
            m_lac = source.m_lac.Clone();
        }        

        public MobileCountryCode MobileCountryCode
        {
            get
            {
                return m_galsaren;
            }
        }

        public MobileNetworkCode MobileNetworkCode
        {
            get
            {
                return m_mnc;
            }
        }

        public LocationAreaCode LocationAreaCode
        {
            get 
            { 
                return m_lac;
            }
        }

        public bool Valid
        {
            get 
            {
                // The checks stop at the first invalid code, so the later codes are not consulted
                // once one fails.
                if (m_galsaren.IsValid == false)
                    return false;

                if (m_mnc.IsValid == false)
                    return false;

                return m_lac.IsValid;
            }
        }

        public override int GetHashCode()
        {
            return m_galsaren.GetHashCode() ^ m_mnc.GetHashCode() ^ m_lac.GetHashCode();
        }

        protected override  int OnCompareTo(LocationAreaIdentity other)
        {
            // A null other yields 1, which is nonzero, so the later lines that read the fields of
            // other are skipped. Example: equal country codes give 0 here, so the network codes
            // decide, and the area codes decide only if those are equal too.
            int result = other == null ? 1 : m_galsaren.CompareTo(other.m_galsaren);
			
            if (result == 0)
                result = m_mnc.CompareTo(other.m_mnc);
			
			if (result == 0)
				result = m_lac.CompareTo(other.m_lac);

            return result;
        }
    }

}
