/*
 * A mutable value type for a latitude and longitude pair. Equality compares both doubles exactly,
 * and the hash code combines both fields by XOR, so values that are equal always hash alike.
 */
namespace NORRIRA.PinpointMap.Framework
{
    public struct GeoPosition
    {
        public GeoPosition(double latitude, double longitude)
        {
            m_latitude = latitude;
            m_longitude = longitude;
        }

        public double Latitude
        {
            get
            {
                return m_latitude;
            }
            set
            {
                m_latitude = value;
            }
        }

        public double Longitude
        {
            get
            {
                return m_longitude;
            }
            set
            {
                m_longitude = value;
            }
        }

        public override bool Equals(object obj)
        {
            // Only a boxed GeoPosition can be equal to this value. A null or any other type
            // returns false before the cast.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            GeoPosition y = (GeoPosition)obj;

            return m_latitude == y.m_latitude && m_longitude == y.m_longitude;
        }

        public override int GetHashCode()
        {
            return m_latitude.GetHashCode() ^ m_longitude.GetHashCode();
        }

        /// <summary>
        /// Uses the same exact comparison as Equals, so the operator and Equals always agree.
        /// </summary>
        public static bool operator ==(GeoPosition geoPosX, GeoPosition geoPosY)
        {
            return geoPosX.m_latitude == geoPosY.m_latitude && geoPosX.m_longitude == geoPosY.m_longitude;
        }

        public static bool operator !=(GeoPosition geoPosX, GeoPosition geoPosY)
        {
            return !(geoPosX == geoPosY);
        }

        private double m_latitude;
        private double m_longitude;
    }
}
