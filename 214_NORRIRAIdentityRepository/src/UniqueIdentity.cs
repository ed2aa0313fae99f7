/*
 * Extends a compound identity with model and manufacturer strings and a generic flag. Equality,
 * both CompareTo overloads and the ==, !=, < and > operators all route through OnCompareTo. The
 * hash code comes from the base alone, so model and manufacturer never change it. Every
 * constructor chains to the four-argument one, which rejects null strings only after the base has
 * been built.
 */
using System;
using System.Diagnostics;

namespace NORRIRA.IdentityRepository
{
    [DebuggerDisplay("Model = {Model} Manufacturer = {Manufacturer}")]
    public class UniqueIdentity : CompoundIdentity, IComparable<UniqueIdentity>, IEquatable<UniqueIdentity>
    {
        /// <summary>
        /// Uses surrogate 0 when none is given.
        /// </summary>
        public UniqueIdentity(Identity identity, string model, string manufacturer)
            : this(identity, 0, model, manufacturer)
        {
        }

        /// <summary>
        /// The model is the identity's own text; no manufacturer is named.
        /// </summary>
        public UniqueIdentity(Identity identity, int surrogateIdentity)
            : this(identity, surrogateIdentity, identity.Value, string.Empty)
        {
        }

        public UniqueIdentity(Identity identity, int surrogateIdentity, string model, string manufacturer)
            : base(identity, surrogateIdentity)
        {
            if (model == null)
            {
                throw new ArgumentNullException("model");
            }

            if (manufacturer == null)
            {
                throw new ArgumentNullException("manufacturer");
            }

            Model = model;
            Manufacturer = manufacturer;
        }

        public string Model
        {
            get { return model; }
            private set { model = value; }
        }

        public string Manufacturer
        {
            get { return manufacturer; }
            private set { manufacturer = value; }
        }

        /// <summary>
        /// This defaults to false and can be set only from inside the assembly; no comparison or
        /// equality member in this class reads it.
        /// </summary>
        public bool IsGeneric
        {
            get { return isGeneric; }
            internal set { isGeneric = value; }
        }

        public int CompareTo(UniqueIdentity other)
        {
            return OnCompareTo(other);
        }

        public override int CompareTo(Object obj)
        {
            // Any argument that is not a UniqueIdentity reaches OnCompareTo as null.
            return CompareTo(obj as UniqueIdentity);
        }

        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            var identity = obj as UniqueIdentity;
            if (identity == null)
            {
                return false;
            }

            return Equals(identity);
        }

        public bool Equals(UniqueIdentity other)
        {
            // The object cast makes this a plain reference test rather than a call to the
            // overloaded == operator.
            if ((object)other == null)
            {
                return false;
            }

            return CompareTo(other) == 0;
        }

        public static bool operator ==(UniqueIdentity firstOperand, UniqueIdentity secondOperand)
        {
            // Two nulls or the same instance are equal, and exactly one null is unequal, so
            // CompareTo is reached only with two non-null values.
            if (ReferenceEquals(firstOperand, secondOperand))
            {
                return true;
            }

            if ((object)firstOperand == null)
            {
                return false;
            }
            
            if ((object)secondOperand == null)
            {
                return false;
            }

            return firstOperand.CompareTo(secondOperand) == 0;
        }

        public static bool operator !=(UniqueIdentity firstOperand, UniqueIdentity secondOperand)
        {
            return !(firstOperand == secondOperand);
        }

        public static bool operator <(UniqueIdentity firstOperand, UniqueIdentity secondOperand)
        {
            if (ReferenceEquals(firstOperand, secondOperand))
            {
                return false;
            }
            
            // Null sorts below any other value: for a non-null x, null < x is true and, through
            // operator >, null > x is false.
            if ((object)firstOperand == null)
            {
                return true;
            }
            
            return firstOperand.CompareTo(secondOperand) < 0;
        }

        public static bool operator >(UniqueIdentity firstOperand, UniqueIdentity secondOperand)
        {
            if (ReferenceEquals(firstOperand, secondOperand))
            {
                return false;
            }

            // A null left side is never greater, while a null right side is passed on to
            // CompareTo.
            if ((object)firstOperand == null)
            {
                return false;
            }

            return firstOperand.CompareTo(secondOperand) > 0;
        }

        private string model;
        private string manufacturer;
        private bool isGeneric;
    }
}
