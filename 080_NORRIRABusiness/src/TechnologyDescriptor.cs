/*
 * Identifies a technology by its unique descriptor plus a radio technology kind, and defines
 * equality, ordering and hashing over both parts. When the radio technology is unset, it is
 * resolved lazily from the identity. Comparisons and hash codes read the property, so they may
 * trigger that resolution.
 */
namespace NORRIRA.Business
{
    using System;

    using NORRIRA.Business.Properties;
    using NORRIRA.Core.Serialization;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [Surrogate(typeof(TechnologyDescriptorSurrogate))]
    public partial class TechnologyDescriptor : UniqueDescriptor, IEquatable<TechnologyDescriptor>, IComparable<TechnologyDescriptor>
    {
        #region Fields
        /// <summary>
        /// Unknown marks the value as not yet resolved; the property getter fills it from the
        /// identity on demand.
        /// </summary>
        private RadioTechnology radioTechnology;
        #endregion

        #region Public methods
        #region Implementation of IEquatable<TechnologyDescriptor>
        public bool Equals(TechnologyDescriptor other)
        {
            // Equality is defined as comparing equal on both the base descriptor and the radio
            // technology.
            return CompareTo(other) == 0;
        }
        #endregion

        #region Implementation of IComparable<TechnologyDescriptor>
        public int CompareTo(TechnologyDescriptor other)
        {
            int compareResult = base.CompareTo(other);

            if (compareResult == 0)
            {
                // Radio technology only breaks ties between descriptors that the base comparison
                // finds equal.
                compareResult = RadioTechnology.CompareTo(other.RadioTechnology);
            }

            return compareResult;
        }
        #endregion
        #endregion

        #region Public properties
        public RadioTechnology RadioTechnology
        {
            get
            {
                // If the conversion returns Unknown again, it is retried on every read.
                if (radioTechnology == RadioTechnology.Unknown)
                {
                    radioTechnology = IdentityToRadioTechnologyConverter.Convert(Identity);
                }
                return radioTechnology;
            }
            set { radioTechnology = value; }
        }
        #endregion

        #region Overridden public methods
        public override int CompareTo(object obj)
        {
            // Only the exact TechnologyDescriptor type passes this check, and subclass instances
            // are rejected. Null skips the check and goes on to the typed overload.
            if (obj != null && obj.GetType() != typeof(TechnologyDescriptor))
            {
                throw new ArgumentException(Resources.WrongType, "obj");
            }

            return CompareTo(obj as TechnologyDescriptor);
        }

        public override int GetHashCode()
        {
            // Combines the same two parts that CompareTo checks, so descriptors that are equal on
            // both parts produce equal hashes as long as the base hash follows base equality.
            return base.GetHashCode() ^ RadioTechnology.GetHashCode();
        }
        #endregion
    }
}
