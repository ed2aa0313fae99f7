/*
 * Describes one user-defined event whose identity and name are supplied at construction rather
 * than fixed by the type, with the Name and Identity overrides returning those stored values.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.InformationElement
{
    [Description(InformationElementIdentity.REGULARUSEREVENT + 0x100 + 0)]
    public sealed class UserDefinedEventDescriptor : EventDescriptor<int>
    {
        #region Private fields

        string m_name;
        InformationElementIdentity m_identity;

        #endregion

        #region Constructors

        public UserDefinedEventDescriptor(InformationElementIdentity identity, string name)
        {
            m_identity = identity;
            m_name = name;
            // Called only after both fields have been assigned.
            Initialize();
        }

        #endregion

        #region Properties

        public override string Name
        {
            get { return m_name; }
        }

        public override InformationElementIdentity Identity
        {
            get { return m_identity; }
        }

        #endregion
    }
}
