using System;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents the type and identity (IMSI, IMEI or TMSI) for a phone that paging should be sent to.
    /// </summary>
    [Serializable]
    public class PagingIdentity : BusinessEntity<PagingIdentity>, NORRIRA.DataModel.ICloneable<PagingIdentity>
    {
        // Fields ----------------------------------------------------------------------------------

        /// <summary>
        /// The paging identity type, i.e. tMSi, iMSI or iMEI. A key column for persistent data.
        /// </summary>
        private PagingIdentityType m_identityType;

        /// <summary>
        /// The identity of paging to a specified phone.
        /// </summary>
        private string m_identity;

        // Methods ---------------------------------------------------------------------------------

        /// <summary>
        /// Returns a clone of this instance.
        /// </summary>
        /// <returns>
        /// A clone of the object on which this method is being called.
        /// </returns>
        public PagingIdentity Clone()
        {
            return new PagingIdentity(IdentityType, Identity);
        }

        // Constructors ----------------------------------------------------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="PagingIdentity"/> class and sets identity type and identity.
        /// </summary>
        /// <param name="type">PagingIdentityType.</param>
        /// <param name="identity">The identity of paging to a specified phone.</param>
        public PagingIdentity(PagingIdentityType type, string identity)
        {
            IdentityType = type;
            Identity     = identity;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer hash code.
        /// </returns>
        public override int GetHashCode()
        {
            return m_identityType.GetHashCode() ^ m_identity.GetHashCode();
        }

        /// <summary>
        /// Gets or sets the paging identity type, i.e. tMSi, iMSI or iMEI.
        /// </summary>
        /// <value>Paging identity type, i.e. tMSi, iMSI or iMEI.</value>
        public PagingIdentityType IdentityType
        {
            get { return m_identityType; }
            private set { m_identityType = value; }
        }

        /// <summary>
        /// Gets or sets the identity of paging to a specified phone.
        /// </summary>
        /// <value>The identity of paging to a specified phone.</value>
        public string Identity
        {
            get { return m_identity; }
            private set { m_identity = value; }
        }

        /// <summary>
        /// Compares the current paging identity with another paging identity and returns an integer that 
        /// indicates whether the current paging identity precedes, follows, or occurs in the same position in the
        /// sort order as the other paging identity. When this method is called the comparison will always be against a 
        /// non-null valid instance. The <see cref="object.Equals(object)">Equals</see> method will ensure this.
        /// </summary>
        /// <param name="other">The paging identity to compare with the current paging identity.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the paging identities being compared.
        /// </returns>
        protected override int OnCompareTo(PagingIdentity other)
        {
            if (other == null)
            {
                return 1;
            }
            return String.CompareOrdinal(m_identity, other.m_identity);
        }
    }
}
