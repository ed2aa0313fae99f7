// Written: the constructors that the elements and descriptors of EpsPdcpUplinkHandoverFirstPacketTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsPdcpUplinkHandoverFirstPacketTime
    {
        public EpsPdcpUplinkHandoverFirstPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), EpsPdcpUplinkHandoverFirstPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdcpUplinkHandoverFirstPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, EpsPdcpUplinkHandoverFirstPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdcpUplinkHandoverFirstPacketTime(NORRIRA.Refinement.Contract.InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(double), EpsPdcpUplinkHandoverFirstPacketTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
