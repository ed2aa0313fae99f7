using System;
using System.Globalization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Immutable representation of a GSM cell identity.
    /// </summary>
    [Serializable]
    public sealed class GsmCellIdentity : BusinessEntity<GsmCellIdentity>, NORRIRA.DataModel.ICloneable<GsmCellIdentity>
    {
        private const int MinCellId = 0;

        private const int MaxCellId = 0xFFFF;

        private readonly int? m_ci;

        #region ICloneable<GsmCellIdentity> Members

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>A clone (deep copy) of this instance.</returns>
        public GsmCellIdentity Clone()
        {
            return new GsmCellIdentity(this);
        }

        #endregion

        public GsmCellIdentity(int ci)
        {
            if (IsWithinRange(ci))
                m_ci = ci;
        }

        /// <summary>
        /// Converts this instance to an <see cref="Int32"/> value or a <see langword="null"/> reference if invalid.
        /// </summary>
        /// <returns>An Int32 value or a <see langword="null"/> reference.</returns>
        public int? ToInt32()
        {
            return m_ci;
        }

        public bool IsValid
        {
            get
            {
                return m_ci.HasValue;
            }
        }

        /// <summary>
        /// Represents the smallest possible value of CI.
        /// </summary>
        public static GsmCellIdentity MinValue
        {
            get
            {
                return new GsmCellIdentity(MinCellId);
            }
        }

        /// <summary>
        /// Represents the largest possible value of CI.
        /// </summary>
        public static GsmCellIdentity MaxValue
        {
            get
            {
                return new GsmCellIdentity(MaxCellId);
            }
        }

        private static readonly GsmCellIdentity InvalidGsmCellIdentityObject = new GsmCellIdentity();

        /// <summary>
        /// Represents an invalid GSM CI.
        /// </summary>
        public static GsmCellIdentity InvalidValue
        {
            get
            {
                return InvalidGsmCellIdentityObject;
            }
        }

        public override int GetHashCode()
        {
            return m_ci.GetHashCode();
        }

        public override string ToString()
        {
            if (IsValid == false)
                return string.Empty;

            int id = m_ci.Value;

            return id.ToString(CultureInfo.InvariantCulture);
        }

        protected override int OnCompareTo(GsmCellIdentity other)
        {
            if (other == null)
                return 1;

            if (m_ci == null)
                if (other.m_ci == null)
                    return 0;
                else
                    return -1;
            if (other.m_ci == null)
                return 1;

            return m_ci.Value.CompareTo(other.m_ci.Value);
        }

        // Helper methods

        #region Construction Control

        private GsmCellIdentity()
        {
        }

        private GsmCellIdentity(GsmCellIdentity source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            m_ci = source.m_ci;
        }

        #endregion

        #region Helpers

        private static bool IsWithinRange(int ci)
        {
            if (ci < MinCellId)
                return false;

            return ci <= MaxCellId;
        }

        #endregion
    } // class GSMCellIdentity
}
