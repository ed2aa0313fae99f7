// Written: the constructors that the elements and descriptors of EpsPdcpDownlinkHandoverLastPacketTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsPdcpDownlinkHandoverLastPacketTime
    {
        public EpsPdcpDownlinkHandoverLastPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), EpsPdcpDownlinkHandoverLastPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdcpDownlinkHandoverLastPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, EpsPdcpDownlinkHandoverLastPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdcpDownlinkHandoverLastPacketTime(NORRIRA.Refinement.Contract.InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(double), EpsPdcpDownlinkHandoverLastPacketTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
