using System;
using System.Globalization;

namespace NORRIRA.Business
{
    /// <summary>
    /// The 16 bit location area code (LAC) of a GSM/WCDMA location area.
    /// </summary>
    [Serializable]
    public sealed class LocationAreaCode : BusinessEntity<LocationAreaCode>, NORRIRA.DataModel.ICloneable<LocationAreaCode>
    {
        private const int MinLac = 0;

        private const int MaxLac = 0xFFFF;

        private readonly int? m_lac;

        private static readonly LocationAreaCode InvalidLocationAreaCodeObject = new LocationAreaCode();

        public LocationAreaCode Clone()
        {
            return new LocationAreaCode(this);
        }

        public LocationAreaCode(int lac)
        {
            if (lac >= MinLac && lac <= MaxLac)
                m_lac = lac;
        }

        public int? ToInt32()
        {
            return m_lac;
        }

        public bool IsValid
        {
            get
            {
                return m_lac.HasValue;
            }
        }

        public static LocationAreaCode InvalidValue
        {
            get
            {
                return InvalidLocationAreaCodeObject;
            }
        }

        public override int GetHashCode()
        {
            return m_lac.GetHashCode();
        }

        public override string ToString()
        {
            if (IsValid == false)
                return string.Empty;

            return m_lac.Value.ToString(CultureInfo.InvariantCulture);
        }

        protected override int OnCompareTo(LocationAreaCode other)
        {
            if (other == null)
                return 1;

            if (m_lac == null)
                return other.m_lac == null ? 0 : -1;
            if (other.m_lac == null)
                return 1;

            return m_lac.Value.CompareTo(other.m_lac.Value);
        }

        private LocationAreaCode()
        {
        }

        private LocationAreaCode(LocationAreaCode source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            m_lac = source.m_lac;
        }
    }
}
