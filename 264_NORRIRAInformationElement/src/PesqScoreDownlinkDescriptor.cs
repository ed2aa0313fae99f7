/*
 * Descriptor for the downlink PESQ score. It builds on AqmMosDescriptor and declares a contract of
 * double values with short keys. One instance is created statically, and FromContract rebuilds a
 * PesqScoreDownlink element from a received contract.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.PesqScoreDownlinkDescriptor)]
    [ContractType(typeof(InformationElementContract<double, short>))]
    sealed public partial class PesqScoreDownlinkDescriptor : AqmMosDescriptor
    {
        #region Singleton instance

        static readonly PesqScoreDownlinkDescriptor m_instance;

        static PesqScoreDownlinkDescriptor()
        {
            m_instance = new PesqScoreDownlinkDescriptor();
        }

        public static PesqScoreDownlinkDescriptor Instance
        {
            get { return m_instance; }
        }

        #endregion

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The contract is cast to the type declared in ContractType. Any other contract type
            // makes this cast throw InvalidCastException.
            return new PesqScoreDownlink((InformationElementContract<double, short>)informationElementContract);
        }
    }
}
