using System;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Immutable representation of a GSM Cell Global Identity.
    /// </summary>
    [Serializable]
    public class GsmCellGlobalIdentity : BusinessEntity<GsmCellGlobalIdentity>, ICloneable<GsmCellGlobalIdentity>
    {
        private readonly LocationAreaIdentity m_lai;

        private readonly GsmCellIdentity m_ci;

        #region ICloneable<GsmCellGlobalIdentity> Members

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>A clone (deep copy) of this instance.</returns>
        public GsmCellGlobalIdentity Clone()
        {
            return new GsmCellGlobalIdentity(this);
        }

        #endregion

        /// <summary>
        /// Default constructor. Initializes a new instance marked as invalid.
        /// </summary>
        public GsmCellGlobalIdentity()
        {
            m_lai = new LocationAreaIdentity();
            m_ci = GsmCellIdentity.InvalidValue;
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="lai">Location area identity.</param>
        /// <param name="ci">Cell identity.</param>
        public GsmCellGlobalIdentity(LocationAreaIdentity lai, GsmCellIdentity ci)
        {
            if (lai == null)
                throw new ArgumentNullException("lai");

            if (ci == null)
                throw new ArgumentNullException("ci");

            m_lai = lai.Clone();
            m_ci = ci.Clone();
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="galsaren">The mobile country code.</param>
        /// <param name="mnc">The mobile network code.</param>
        /// <param name="lac">The Location Area Code.</param>
        /// <param name="ci">The Cell Identity.</param>
        public GsmCellGlobalIdentity(MobileCountryCode galsaren, MobileNetworkCode mnc, LocationAreaCode lac, GsmCellIdentity ci)
        {
            if (galsaren == null)
                throw new ArgumentNullException("galsaren");

            if (mnc == null)
                throw new ArgumentNullException("mnc");

            if (lac == null)
                throw new ArgumentNullException("lac");

            if (ci == null)
                throw new ArgumentNullException("ci");

            m_lai = new LocationAreaIdentity(galsaren, mnc, lac);
            m_ci = ci.Clone();
        }

        /// <summary>
        /// Copy constructor. Initializes a new instance.
        /// </summary>
        /// <param name="source">The source.</param>
        public GsmCellGlobalIdentity(GsmCellGlobalIdentity source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            m_lai = source.m_lai.Clone();
            m_ci = source.m_ci.Clone();
        }

        /// <summary>
        /// Returns the Location Area Identity.
        /// </summary>
        /// <value>Location Area Identity</value>
        public LocationAreaIdentity LocationAreaIdentity
        {
            get
            {
                return m_lai;
            }
        }

        /// <summary>
        /// Returns the Mobile Country Code of the PRIBENIA.
        /// </summary>
        /// <value>GALSAREN</value> 
        public MobileCountryCode MobileCountryCode
        {
            get
            {
                return m_lai.MobileCountryCode;
            }
        }

        /// <summary>
        /// Returns the Mobile Network Code of the PRIBENIA.
        /// </summary>
        /// <value>MNC</value>
        public MobileNetworkCode MobileNetworkCode
        {
            get
            {
                return m_lai.MobileNetworkCode;
            }
        }

        /// <summary>
        /// Returns the Location Area Code of the PRIBENIA.
        /// </summary>
        /// <value>LAC</value>
        public LocationAreaCode LocationAreaCode
        {
            get
            {
                return m_lai.LocationAreaCode;
            }
        }

        /// <summary>
        /// Returns the Cell Identity of the PRIBENIA.
        /// </summary>
        /// <value>CI</value>
        public GsmCellIdentity CellIdentity
        {
            get
            {
                return m_ci;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value><see langword="true"/> if this instance is valid; otherwise, <see langword="false"/>.</value>
        public bool Valid
        {
            get
            {
                if (m_lai.Valid == false)
                    return false;

                return m_ci.IsValid;
            }
        }

        public override int GetHashCode()
        {
            return m_lai.GetHashCode() ^ m_ci.GetHashCode();
        }
        
        protected override int OnCompareTo(GsmCellGlobalIdentity other)
        {
            if (other == null)
                return 1;

            int result = m_lai.CompareTo(other.m_lai);
			
            if (result == 0)
                result = m_ci.CompareTo(other.m_ci);
			
            return result;
        }
    }
}
