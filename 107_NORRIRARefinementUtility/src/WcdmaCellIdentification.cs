/*
 * Identifies a WCDMA area by a location area code and a routing area code, both fixed at
 * construction. Ordering compares the location area code first and the routing area code only on a
 * tie. Equals and == are defined as CompareTo returning zero, while < and > return false whenever
 * either side is null. Clone goes through the copy constructor, which clones both codes from the
 * source.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility
{
    public class WcdmaCellIdentification : IComparable<WcdmaCellIdentification>, ICloneable<WcdmaCellIdentification>
    {
        private readonly LocationAreaCode m_lac;
        private readonly RoutingAreaCode m_rac;

        public int CompareTo(WcdmaCellIdentification other)
        {
            // A null other gives 1, which also skips the second comparison below, where
            // other.RoutingAreaCode would otherwise be read.
            int result = other == null ? 1 : CompareToHelper(LocationAreaCode, other.LocationAreaCode);

            if (result == 0)
            {
                result = CompareToHelper(RoutingAreaCode, other.RoutingAreaCode);
            }

            return result;
        }

        public WcdmaCellIdentification Clone()
        {
            return new WcdmaCellIdentification(this);
        }

        /// <summary>
        /// Both codes start as their invalid values, so IsValid is false for a default instance.
        /// </summary>
        public WcdmaCellIdentification()
        {
            m_lac = LocationAreaCode.InvalidValue;
            m_rac = RoutingAreaCode.InvalidValue;
        }

        public WcdmaCellIdentification(LocationAreaCode locationAreaCode, RoutingAreaCode routingAreaCode)
        {
            m_lac = locationAreaCode;
            m_rac = routingAreaCode;
        }

        public WcdmaCellIdentification(WcdmaCellIdentification source)
        {
            // A null source throws ArgumentNullException before any field is assigned.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_lac = source.LocationAreaCode.Clone();
            m_rac = source.RoutingAreaCode.Clone();
        }

        public bool IsValid
        {
            get
            {
                // One valid code is enough; for example, a valid location area code with an
                // invalid routing area code counts as valid.
                return LocationAreaCode.IsValid || RoutingAreaCode.IsValid;
            }
        }

        public LocationAreaCode LocationAreaCode
        {
            get
            {
                return m_lac;
            }
        }

        public RoutingAreaCode RoutingAreaCode
        {
            get
            {
                return m_rac;
            }
        }

        public override int GetHashCode()
        {
            // A null field hashes as a fixed -3 or -4. Because both fields are readonly, the hash
            // cannot change over the object's life.
            int locationAreaCode = m_lac == null ? -3 : m_lac.GetHashCode();
            int routingAreaCode = m_rac == null ? -4 : m_rac.GetHashCode();
            return locationAreaCode ^ routingAreaCode;
        }

        public override bool Equals(object obj)
        {
            
            WcdmaCellIdentification info = obj as WcdmaCellIdentification;

            // This comparison calls the overloaded ==, which tests for null by object reference,
            // so it does not recurse back into Equals.
            if (info == (WcdmaCellIdentification)null)
            {
                return false;
            }

            return Equals(info);
        }

        public bool Equals(WcdmaCellIdentification other)
        {
            return CompareTo(other) == 0;
        }

        public static bool operator ==(WcdmaCellIdentification first, WcdmaCellIdentification second)
        {
            // The casts to object make these null tests use reference comparison instead of
            // calling this operator again; two nulls are equal.
            if ((object)first == null)
            {
                return (object)second == null;
            }

            return first.Equals(second);
        }

        public static bool operator !=(WcdmaCellIdentification first, WcdmaCellIdentification second)
        {
            return !(first == second);
        }

        public static bool operator <(WcdmaCellIdentification first, WcdmaCellIdentification second)
        {
            // When either side is null, neither < nor > holds. CompareTo, by contrast, ranks a
            // non-null instance after null.
            if ((object)first != null && (object)second != null)
            {
                return first.CompareTo(second) < 0;
            }

            return false;
        }

        public static bool operator >(WcdmaCellIdentification first, WcdmaCellIdentification second)
        {
            return (object)first != null && (object)second != null && first.CompareTo(second) > 0;
        }

        /// <summary>
        /// A null thisValue ranks before a non-null otherValue, and two nulls are equal. For value
        /// types the null tests are always false, so CompareTo decides.
        /// </summary>
        private static int CompareToHelper<T>(T thisValue, T otherValue) where T : IComparable<T>
        {
            if (thisValue != null)
            {
                return thisValue.CompareTo(otherValue);
            }

            if (otherValue != null)             // Is this < other = -1
            {
                return -1;
            }

            return 0;                           // Otherwise they are equal
        }
    }
}
