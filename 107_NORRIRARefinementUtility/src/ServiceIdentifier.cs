/*
 * Identifies a service by a type byte and a session number. Ordering, equality and hashing all use
 * only their sum, IdentityValue. The constructor computes the sum once, and the setters are
 * private, so the value stays fixed after construction. The typed Equals, the ==, !=, < and >
 * operators and GetHashCode all route through IdentityValue, and each operator deals with null
 * operands before calling any member.
 */
using System;
using System.Globalization;

namespace NORRIRA.Refinement.Utility
{
    public class ServiceIdentifier : IComparable<ServiceIdentifier>
    {
        #region IComparable<ServiceIdentifier>

        public int CompareTo(ServiceIdentifier other)
        {
            // A null other sorts lower, so any instance compares greater than null.
            return other == null
                       ? 1
                       : IdentityValue.CompareTo(other.IdentityValue);
        }

        #endregion

        public ServiceIdentifier(byte type, int sessionIdentity)
        {
            ServiceType = type;
            SessionIdentity = sessionIdentity;
            // The byte is added to the int in int arithmetic and then widened to long. Type 2 with
            // session 5 and type 5 with session 2 therefore both give 7 and count as equal.
            IdentityValue = ServiceType + SessionIdentity;
        }

        private byte serviceType;
        public byte ServiceType
        {
            get { return serviceType; }
            private set { serviceType = value; }
        }

        private int sessionIdentity;
        public int SessionIdentity
        {
            get { return sessionIdentity; }
            private set { sessionIdentity = value; }
        }

        public long IdentityValue { get; private set; }

        public bool Equals(ServiceIdentifier other)
        {
            // Because CompareTo returns 1 for null, Equals(null) is false.
            return ((IComparable<ServiceIdentifier>)this).CompareTo(other) == 0;
        }

        #region Object overrides

        public override bool Equals(object obj)
        {
            var other = obj as ServiceIdentifier;
            return (other != null) && IdentityValue.Equals(other.IdentityValue);
        }

        public override int GetHashCode()
        {
            return IdentityValue.GetHashCode();
        }

        public override string ToString()
        {
            return IdentityValue.ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        public static bool operator ==(ServiceIdentifier first, ServiceIdentifier second)
        {
            // The cast to object makes this a reference check, so the overloaded == is not called
            // again on itself.
            if ((object)first == null)
            {
                return ((object)second == null);
            }
            return first.Equals(second);
        }
        public static bool operator !=(ServiceIdentifier first, ServiceIdentifier second)
        {
            return !(first == second);
        }

        public static bool operator <(ServiceIdentifier first, ServiceIdentifier second)
        {
            // This test goes through the overloaded ==. A null on either side makes both < and >
            // return false.
            if (first == null)
            {
                return false;
            }

            return (second != null) && (first.CompareTo(second) < 0);
        }
        public static bool operator >(ServiceIdentifier first, ServiceIdentifier second)
        {
            if (first == null || second == null)
                return false;

            return first.CompareTo(second) > 0;
        }
    }
}
