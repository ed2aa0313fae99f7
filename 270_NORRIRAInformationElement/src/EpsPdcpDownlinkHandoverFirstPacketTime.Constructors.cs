// Written: the constructors that the elements and descriptors of EpsPdcpDownlinkHandoverFirstPacketTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsPdcpDownlinkHandoverFirstPacketTime
    {
        public EpsPdcpDownlinkHandoverFirstPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), EpsPdcpDownlinkHandoverFirstPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdcpDownlinkHandoverFirstPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, EpsPdcpDownlinkHandoverFirstPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdcpDownlinkHandoverFirstPacketTime(NORRIRA.Refinement.Contract.InformationElementContract<double> contract)
            : base(contract.InContext ? (Double)contract.Value : default(Double), EpsPdcpDownlinkHandoverFirstPacketTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
