using System;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents the class that encompasses data that details out a descriptor in the system.
    /// </summary>
    [Serializable]
    public abstract class Descriptor : IEquatable<Descriptor>, IComparable<Descriptor>, IComparable
    {
        #region Overridden Methods

        /// <summary>
        /// Compares whether the provided object is equal to this object.
        /// </summary>
        /// <param name="other">The object to compare with.</param>
        /// <returns><see langword="true"/> if the provided object is equal to this object; otherwise, <see langword="false"/>.</returns>
        public bool Equals(Descriptor other)
        {
            return CompareTo(other) == 0;
        }

        /// <summary>
        /// Compares the provided instance with this instance.
        /// </summary>
        /// <param name="other">The descriptor to compare.</param>
        /// <returns>Zero if the descriptor is equal to this instance; otherwise, a negative or positive value.</returns>
        public int CompareTo(Descriptor other)
        {
            if (ReferenceEquals(this, other)) return 0;
            if (other != null)
                return string.Compare(Name.ToString(), other.Name.ToString(), StringComparison.CurrentCulture);
            return 1;
        }

        /// <summary>
        /// Compares the provided object with this object.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns>Zero if the provided object is equal to this object; otherwise, a negative or positive value.</returns>
        public virtual int CompareTo(object obj)
        {
            Descriptor compareTo = obj as Descriptor;
            if (compareTo != null)
            {
                return CompareTo(compareTo);
            }
            throw new ArgumentException(Properties.Resources.WrongType, "obj");
        }

        /// <summary>Returns a <see cref="String"/> instance that represents the current <see cref="Object"/> instance.</summary>
        /// <returns>A <see cref="String"/> instance that represents this instance.</returns>
        public override string ToString()
        {
            return Name.ToString();
        }

        /// <summary>This method is called by the .NET Framework when a hashtable is searched for a key. Objects stored in a hashtable must have a GetHashCode method.</summary>
        /// <returns>The hash code of the object.</returns>
        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }

        /// <summary>Determines whether the specified <see cref="Object"/> is equal to this instance.</summary>
        /// <param name="obj">Another <see cref="Object"/> to compare this one with</param>
        /// <returns>true if this instance is equal to the specified object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            bool result = false;
            try
            {
                if (obj == null || obj.GetType() == GetType())
                {
                    result = (CompareTo(obj) == 0);
                }
            }
            catch (ArgumentException)
            {
                //eat it
            }

            return result;
        }
        #endregion

        #region Operators & Helpers

        /// <summary>
        /// Compares the first <see cref="Descriptor"/> to the second for equality.
        /// </summary>
        /// <param name="left">The left <see cref="Descriptor"/> to compare.</param>
        /// <param name="right">The right <see cref="Descriptor"/> to compare.</param>
        /// <returns><see langword="true"/> if the provided references are equal; otherwise, <see langword="false"/>.</returns>
        public static bool operator ==(Descriptor left, Descriptor right)
        {
            if (ReferenceEquals(left, right))
                return true;

            if ((object)left != null && (object)right != null)
            {
                return left.Equals(right);
            }
            return false;
        }

        /// <summary>
        /// Compares the first <see cref="Descriptor"/> to the second for inequality.
        /// </summary>
        /// <param name="left">The left <see cref="Descriptor"/> to compare.</param>
        /// <param name="right">The right <see cref="Descriptor"/> to compare.</param>
        /// <returns><see langword="true"/> if the provided references are not equal; otherwise, <see langword="false"/>.</returns>
        public static bool operator !=(Descriptor left, Descriptor right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Compares whether a <see cref="Descriptor"/> is less than the specified one.
        /// </summary>
        /// <param name="left">The left <see cref="Descriptor"/> to compare.</param>
        /// <param name="right">The right <see cref="Descriptor"/> to compare.</param>
        /// <returns><see langword="true"/> if the provided reference is less than; otherwise, <see langword="false"/>.</returns>
        public static bool operator <(Descriptor left, Descriptor right)
        {
            if (ReferenceEquals(left, right))
                return false;

            if (left == null)
                return true;

            bool result = false;

            try
            {
                result = left.CompareTo((object)right) < 0;
            }
            catch (ArgumentException)
            {
                //eat it
            }

            return result;
        }

        /// <summary>
        /// Compares whether a <see cref="Descriptor"/> is greater than the specified one.
        /// </summary>
        /// <param name="left">The left <see cref="Descriptor"/> to compare.</param>
        /// <param name="right">The right <see cref="Descriptor"/> to compare.</param>
        /// <returns><see langword="true"/> if the provided reference is greater than; otherwise, <see langword="false"/>.</returns>
        public static bool operator >(Descriptor left, Descriptor right)
        {
            if (ReferenceEquals(left, right))
                return false;

            if (left == null)
                return false;

            bool result = false;

            try
            {
                result = left.CompareTo((object)right) > 0;
            }
            catch (ArgumentException)
            {
                //eat it
            }

            return result;
        }

        #endregion

        protected Descriptor()
        {
        }

        protected Descriptor(Name value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            name = value;
        }

        virtual public Name Name
        {
            get { return name; }
            set { name = value; }
        }

        private Name name;
    }
}
