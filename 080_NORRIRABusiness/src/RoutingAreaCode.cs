using System;
using System.Globalization;

namespace NORRIRA.Business
{
    /// <summary>
    /// The 8 bit routing area code (RAC) of a GPRS/WCDMA routing area.
    /// </summary>
    [Serializable]
    public sealed class RoutingAreaCode : BusinessEntity<RoutingAreaCode>, NORRIRA.DataModel.ICloneable<RoutingAreaCode>
    {
        private const int MinRac = 0;

        private const int MaxRac = 0xFF;

        private readonly byte? m_rac;

        private static readonly RoutingAreaCode InvalidRoutingAreaCodeObject = new RoutingAreaCode();

        public RoutingAreaCode Clone()
        {
            return new RoutingAreaCode(this);
        }

        public RoutingAreaCode(int rac)
        {
            if (rac >= MinRac && rac <= MaxRac)
                m_rac = (byte)rac;
        }

        public byte? ToByte()
        {
            return m_rac;
        }

        public bool IsValid
        {
            get
            {
                return m_rac.HasValue;
            }
        }

        public static RoutingAreaCode InvalidValue
        {
            get
            {
                return InvalidRoutingAreaCodeObject;
            }
        }

        public override int GetHashCode()
        {
            return m_rac.GetHashCode();
        }

        public override string ToString()
        {
            if (IsValid == false)
                return string.Empty;

            return m_rac.Value.ToString(CultureInfo.InvariantCulture);
        }

        protected override int OnCompareTo(RoutingAreaCode other)
        {
            if (other == null)
                return 1;

            if (m_rac == null)
                return other.m_rac == null ? 0 : -1;
            if (other.m_rac == null)
                return 1;

            return m_rac.Value.CompareTo(other.m_rac.Value);
        }

        private RoutingAreaCode()
        {
        }

        private RoutingAreaCode(RoutingAreaCode source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            m_rac = source.m_rac;
        }
    }
}
