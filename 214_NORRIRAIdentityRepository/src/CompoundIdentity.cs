/*
 * Base type for identities made of a repository-scoped Identity and an int surrogate, ordered
 * first by Identity and then by surrogate. Every comparison, equality check and operator funnels
 * into the virtual OnCompareTo. A subclass that adds fields, as FamilyIdentity adds Name,
 * therefore changes all of them by overriding that one method. The hash combines both parts by
 * XOR, matching the fields that equality reads at this level. Instances do not change after
 * construction, and the constructor refuses an Identity whose GUID is Guid.Empty.
 */
using System;
using System.Linq;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Compound identity class containg a properly scoped identity and a type-scoped surrogate identity.
    /// </summary>
    public abstract class CompoundIdentity : IComparable<CompoundIdentity>, IComparable, IEquatable<CompoundIdentity>
    {
        /// <summary>
        /// Gets the identifier that is properly scoped within a repository.
        /// </summary>
        public Identity Identity { get; private set; }

        /// <summary>
        /// Gets the identifier that is scoped within a container and type.
        /// </summary>
        public int SurrogateIdentity { get; private set; }

        /// <summary>Serves as a hash function for a single instance of of a class that derives from the <see cref="T:NORRIRA.IdentityRepository.CompoundIdentity" /> type.</summary>
        /// <returns>A hash code for the current <see cref="T:NORRIRA.IdentityRepository.CompoundIdentity" />.</returns>
        public override int GetHashCode()
        {
            // Equal instances always hash alike, because both parts decide equality here; a
            // subclass that adds fields to OnCompareTo should also fold them in here.
            return Identity.GetHashCode() ^ SurrogateIdentity.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // An object that is not a CompoundIdentity becomes null through as, and Equals(null)
            // returns false.
            return Equals(obj as CompoundIdentity);
        }

        public bool Equals(CompoundIdentity other)
        {
            // The cast to object makes this a plain reference test, bypassing the overloaded ==
            // operator, which itself calls CompareTo.
            if ((object)other == null)
            {
                return false;
            }
            else
            {
                return (CompareTo(other) == 0);
            }
        }

        public int CompareTo(CompoundIdentity other)
        {
            return OnCompareTo(other);
        }

        public virtual int CompareTo(object obj)
        {
            // A foreign type becomes null, and OnCompareTo ranks any instance above null, so the
            // result is 1 rather than an exception.
            return CompareTo(obj as CompoundIdentity);
        }

        public static bool operator ==(CompoundIdentity firstOperand, CompoundIdentity secondOperand)
        {
            // Covers two nulls and the same instance without reaching CompareTo.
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

        public static bool operator !=(CompoundIdentity firstOperand, CompoundIdentity secondOperand)
        {
            return !(firstOperand == secondOperand);
        }

        public static bool operator <(CompoundIdentity firstOperand, CompoundIdentity secondOperand)
        {
            if (ReferenceEquals(firstOperand, secondOperand))
            {
                return false;
            }

            // Null sorts below everything: null < x is true, while x < null reaches CompareTo,
            // which returns 1, so the result is false.
            if ((object)firstOperand == null)
            {
                return true;
            }

            return (firstOperand.CompareTo(secondOperand) < 0);
        }

        public static bool operator >(CompoundIdentity firstOperand, CompoundIdentity secondOperand)
        {
            if (ReferenceEquals(firstOperand, secondOperand))
            {
                return false;
            }

            // Null is never greater; x > null reaches CompareTo(null), which returns 1, so the
            // result is true.
            if ((object)firstOperand == null)
            {
                return false;
            }

            return (firstOperand.CompareTo(secondOperand) > 0);
        }

        protected CompoundIdentity(Identity identity, int surrogateIdentity)
        {
            // Identity.Empty, the default struct value, fails here, so every instance carries a
            // real GUID.
            if (identity.Guid == Guid.Empty)
            {
                throw new ArgumentException(Properties.LocalResources.IdentityEmptyNotValid, "identity");
            }

            Identity = identity;
            SurrogateIdentity = surrogateIdentity;
        }

        protected virtual Int32 OnCompareTo(CompoundIdentity other)
        {
            if (ReferenceEquals(this, other))
            {
                return 0;
            }

            // Goes through the overloaded == operator, which returns true via ReferenceEquals for
            // a null other, so this does not recurse into OnCompareTo.
            if (other == null)
            {
                return 1;
            }

            // Example: equal GUIDs with surrogates 3 and 5 give 0 here, then 3.CompareTo(5) gives
            // -1.
            int result = Identity.CompareTo(other.Identity);
            if (result == 0)
            {
                result = SurrogateIdentity.CompareTo(other.SurrogateIdentity);
            }

            return result;
        }
    }
}
