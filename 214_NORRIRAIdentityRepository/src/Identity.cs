using NORRIRA.Core.Serialization;
using System;
using System.Diagnostics;
using System.Globalization;

namespace NORRIRA.IdentityRepository
{
    [Serializable]
    [Surrogate(typeof(IdentitySurrogate))]
    [DebuggerDisplay("Guid = {ToString()}")]
    public struct Identity : IComparable<Identity>, IEquatable<Identity>
    {
        public Identity(Guid identity)
        {
            guid = identity;
        }

        public override int GetHashCode()
        {
            return guid.GetHashCode();
        }

        public override string ToString()
        {
            return guid.ToString();
        }

        public override bool Equals(object obj)
        {
            if (obj is Identity)
            {
                return Equals((Identity)obj);
            }
            else
            {
                return false;
            }
        }

        public bool Equals(Identity other)
        {
            return (CompareTo(other) == 0);
        }

        public int CompareTo(Identity other)
        {
            Guid otherGuid = guid;
            return otherGuid.CompareTo(other.guid);
        }

        public Guid Guid
        {
            get
            {
                return guid;
            }
        }

        public static Identity NewIdentity()
        {
            return new Identity(Guid.NewGuid());
        }

        public static Identity Empty
        {
            get
            {
                return new Identity();
            }
        }

        public static bool operator ==(Identity firstOperand, Identity secondOperand)
        {
            return (firstOperand.guid == secondOperand.guid);
        }

        public static bool operator !=(Identity firstOperand, Identity secondOperand)
        {
            return !(firstOperand == secondOperand);
        }

        public static bool operator <(Identity firstOperand, Identity secondOperand)
        {
            return (firstOperand.CompareTo(secondOperand) < 0);
        }

        public static bool operator >(Identity firstOperand, Identity secondOperand)
        {
            return (firstOperand.CompareTo(secondOperand) > 0);
        }

        public static Identity FromRelationshipIdentity(string identity)
        {
            return new Identity(new Guid(identity.TrimStart(new char[] { 'R' })));
        }

        public static string ToRelationshipIdentity(Identity identity)
        {
            return string.Format(CultureInfo.InvariantCulture, "R{0}", identity.ToString());
        }

        private readonly Guid guid;
    }
}
