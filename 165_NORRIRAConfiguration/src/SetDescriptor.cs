/*
 * Describes a set by a Guid identity and a text label. CompareTo decides ordering and equality,
 * and Equals and the comparison operators all build on it. Identity decides the order first, and
 * the label, compared in the current culture, only breaks ties. Two descriptors are therefore
 * equal when both the identity and the label match.
 */
using System;

namespace NORRIRA.Configuration
{
    [Serializable]
    public class SetDescriptor : IComparable<SetDescriptor>
    {
        private Guid identity;
        private string label;

        /// <summary>
        /// Identities are compared in reverse (other against this), so a larger Guid sorts first; a
        /// null other leaves the result at 1, placing every instance after null.
        /// </summary>
        public int CompareTo(SetDescriptor other)
        {
            int result = 1;

            if (other != null)
            {
                int labelComparison = string.Compare(this.Label, other.Label, StringComparison.CurrentCulture);
                result = other.Identity.CompareTo(this.Identity);

                // The label only matters when identities tie; for example, the same Guid with
                // labels "a" and "b" gives a negative result.
                if (result == 0 && labelComparison != 0)
                {
                    result = labelComparison;
                }
            }

            return result;
        }


        public SetDescriptor(Guid identity, string label)
        {
            // Only the constructor rejects a null label; the Label setter accepts one.
            if (label == null)
            {
                throw new ArgumentNullException("label");
            }

            this.Identity = identity;
            this.Label = label;
        }

        public Guid Identity
        {
            get
            {
                return this.identity;
            }
            set
            {
                this.identity = value;
            }
        }

        public string Label
        {
            get
            {
                return this.label;
            }
            set
            {
                this.label = value;
            }
        }

        override public string ToString()
        {
            return this.Label.ToString();
        }

        override public int GetHashCode()
        {
            return Label.GetHashCode() ^ Identity.GetHashCode();
        }

        override public bool Equals(object obj)
        {
            SetDescriptor other = obj as SetDescriptor;

            // Anything that is not a SetDescriptor, including null, is unequal.
            return other != null ? 0 == this.CompareTo(other) : false;
        }

        public static bool operator ==(SetDescriptor left, SetDescriptor right)
        {
            if (object.ReferenceEquals(left, right))
            {
                return true;
            }
            if ((object)left == null || (object)right == null)
            {
                return false;
            }

            return left.Equals(right);
        }

        public static bool operator !=(SetDescriptor left, SetDescriptor right)
        {
            return !(left == right);
        }

        public static bool operator <(SetDescriptor left, SetDescriptor right)
        {
            if (object.ReferenceEquals(left, right))
            {
                return false;
            }
            // A null left operand sorts before any non-null right one; with a null right operand,
            // CompareTo returns 1, so the result is false.
            if ((object)left == null)
            {
                return true;
            }

            return left.CompareTo(right) < 0;
        }

        public static bool operator >(SetDescriptor left, SetDescriptor right)
        {
            if (object.ReferenceEquals(left, right))
            {
                return false;
            }
            if ((object)left == null)
            {
                return false;
            }

            return left.CompareTo(right) > 0;
        }
    }
}
