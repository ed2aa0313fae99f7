using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents an RSRQ measurement as defined in 3GPP TS 36.214.
    /// Valid values are between -80dB and 40dB.
    /// </summary>
    [Serializable]
    public class EpsRsrq : BusinessEntity<EpsRsrq>, ICloneable<EpsRsrq>
    {
        public const double MaxValue = 40;
        public const double MinValue = -80;

        #region Static interface
        public EpsRsrq Clone()
        {
            return new EpsRsrq(this);
        }

        private readonly Double? m_rsrq;


        private static readonly EpsRsrq InvalidEpsRsrq;

        static EpsRsrq()
        {
            InvalidEpsRsrq = new EpsRsrq();
        }
        #endregion
        /// <summary>
        /// Constructor, creates a valid instance (if the value is within the prescribed range). No exception is thrown here for invalid values.
        /// </summary>
        /// <param name="rsrq"></param>
        public EpsRsrq(double rsrq)
        {
            if (IsWithinRange(rsrq))
            {
                m_rsrq = rsrq;
            }
        }

        public EpsRsrq(EpsRsrq source)
        {
            if(source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_rsrq = source.m_rsrq;
        }

        public Double? Value
        {
            get
            {
                return m_rsrq;
            }
        }

        public Boolean Valid
        {
            get { return m_rsrq != null; }
        }

        public static Boolean IsWithinRange(double rsrq)
        {
            return (rsrq >= MinValue && rsrq <= MaxValue);
        }

        public override int GetHashCode()
        {
            return m_rsrq.GetHashCode();
        }

        public override string ToString()
        {
            if (Valid)
            {
                var rsrq = m_rsrq.Value;
                return rsrq.ToString("0.##", CultureInfo.InvariantCulture);
            }
            else
            {
                return string.Empty;
            }
        }

        public static EpsRsrq InvalidValue
        {
            get
            {
                return InvalidEpsRsrq;
            }
        }

        protected override int OnCompareTo(EpsRsrq other)
        {
            if (other != null)
            {
                if (m_rsrq == null && other.m_rsrq == null)
                {
                    return 0;
                }
                else if (m_rsrq == null)
                {
                    return -1;
                }
                else if (other.m_rsrq == null)
                {
                    return 1;
                }
                return m_rsrq.Value.CompareTo(other.m_rsrq.Value);
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Constructor used internally for the static "InvalidValue"-value.
        /// Note that this constructor must be kept private since it leads
        /// to an invalid instance.
        /// </summary>
        private EpsRsrq()
        {
        }
    }
}
