/*
 * Abstract base that gives a descriptor a Guid identity on top of what Descriptor holds. Ordering,
 * equality and hashing all combine the Descriptor result with the identity: the base comparison
 * decides first and the identity only breaks ties, while the hash XORs the two.
 */
using System;
using NORRIRA.Core.Serialization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Business.Properties;

namespace NORRIRA.Business
{
    [Serializable]
    public abstract class UniqueDescriptor : Descriptor, IEquatable<UniqueDescriptor>, IComparable<UniqueDescriptor>
    {
        #region Public Method(s)

        public bool Equals(UniqueDescriptor other)
        {
            // Calls this class's CompareTo(UniqueDescriptor), which is not virtual, so equality
            // looks only at the Descriptor comparison and Identity, even for derived types.
            return this.CompareTo(other) == 0;
        }

        public int CompareTo(UniqueDescriptor other)
        {
            int result = base.CompareTo((Descriptor)other);

            if (result == 0)
            {
                result = this.Identity.CompareTo(other.Identity);
            }

            return result;
        }

        #endregion

        #region Property Declaration(s)

        public Guid Identity
        {
            get;
            set;
        }

        #endregion

        #region Object Overridden Method(s)

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ Identity.GetHashCode();
        }

        public override int CompareTo(object obj)
        {
            if (obj != null && obj.GetType() != typeof(UniqueDescriptor))
            {
                throw new ArgumentException(Resources.WrongType, "obj");
            }

            return CompareTo(obj as UniqueDescriptor);
        }

        #endregion

        #region Constructor(s)

        protected UniqueDescriptor()
        {
        }

        /// <summary>
        /// Rejects Guid.Empty with ArgumentException; the parameterless constructor skips this
        /// check and leaves Identity at Guid.Empty.
        /// </summary>
        protected UniqueDescriptor(Guid identity, Name name)
            : base(name)
        {
            if (identity == Guid.Empty)
            {
                throw new ArgumentException(Resources.IdentityMustHaveUniqueValue);
            }

            this.Identity = identity;
        }

        #endregion
    }
}
