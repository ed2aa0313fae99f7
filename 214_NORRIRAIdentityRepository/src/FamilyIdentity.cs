/*
 * Compound identity that also carries a non-empty Name and always uses surrogate 0. Its ordering
 * extends the base one: when Identity and surrogate tie, Name decides by ordinal comparison. When
 * those parts tie, a FamilyIdentity also ranks above any other kind of CompoundIdentity. The typed
 * operators and the Equals overloads all route through that override, and serialization goes
 * through FamilyIdentitySurrogate.
 */
using System;
using NORRIRA.Core.Serialization;
using System.Diagnostics;

namespace NORRIRA.IdentityRepository
{
    [Serializable]
    [Surrogate(typeof(FamilyIdentitySurrogate))]
    [DebuggerDisplay("Name = {Name}")]
    public class FamilyIdentity : CompoundIdentity, IComparable<FamilyIdentity>, IEquatable<FamilyIdentity>
    {
        public string Name { get; private set; }

        internal FamilyIdentity(Identity identity, string name)
            : base(identity, 0)
        {
            // An empty name throws ArgumentNullException as well, not ArgumentException.
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            Name = name;
        }

        protected override Int32 OnCompareTo(CompoundIdentity other)
        {
            int result = base.OnCompareTo(other);
            if (result == 0)
            {
                FamilyIdentity familyIdentity = other as FamilyIdentity;
                // Ordinal comparison is case-sensitive: "A" sorts before "a" because 65 is less
                // than 97.
                result = (familyIdentity == null) ? 1 : string.Compare(Name, familyIdentity.Name, StringComparison.Ordinal);
            }
            return result;
        }

        public override int GetHashCode()
        {
            // The constructor sets Name to a non-empty string, so mixing it in keeps the hash
            // aligned with the Name check in OnCompareTo.
            return base.GetHashCode() ^ Name.GetHashCode();
        }

        public override int CompareTo(object obj)
        {
            // An object that is not a FamilyIdentity becomes null, and CompareTo(null) returns 1.
            return CompareTo(obj as FamilyIdentity);
        }

        public override bool Equals(object obj)
        {
            FamilyIdentity identity = obj as FamilyIdentity;
            // Unlike the base Equals, a plain CompoundIdentity with the same Identity and
            // surrogate is never equal to this.
            return (identity != null && Equals(identity));
        }

        public bool Equals(FamilyIdentity other)
        {
            if ((object)other == null)
            {
                return false;
            }
            else
            {
                return (CompareTo(other) == 0);
            }
        }

        public int CompareTo(FamilyIdentity other)
        {
            return OnCompareTo(other);
        }

        public static bool operator ==(FamilyIdentity firstOperand, FamilyIdentity secondOperand)
        {
            if (ReferenceEquals(firstOperand, secondOperand))
            {
                return true;
            }

            if (((object)firstOperand == null) || ((object)secondOperand == null))
            {
                return false;
            }

            return (firstOperand.CompareTo(secondOperand) == 0);
        }

        public static bool operator !=(FamilyIdentity firstOperand, FamilyIdentity secondOperand)
        {
            return !(firstOperand == secondOperand);
        }

        public static bool operator <(FamilyIdentity firstOperand, FamilyIdentity secondOperand)
        {
            if (ReferenceEquals(firstOperand, secondOperand))
            {
                return false;
            }

            // As in the base operators, null sorts below every instance.
            if ((object)firstOperand == null)
            {
                return true;
            }

            return (firstOperand.CompareTo(secondOperand) < 0);
        }

        public static bool operator >(FamilyIdentity firstOperand, FamilyIdentity secondOperand)
        {
            if (ReferenceEquals(firstOperand, secondOperand))
            {
                return false;
            }

            if ((object)firstOperand == null)
            {
                return false;
            }

            return (firstOperand.CompareTo(secondOperand) > 0);
        }
    }
}
