// Written: the constructors that the elements and descriptors of WcdmaTransportChannelTotalUplinkThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaTransportChannelTotalUplinkThroughput
    {
        public WcdmaTransportChannelTotalUplinkThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NORRIRA.Business.Throughput), WcdmaTransportChannelTotalUplinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaTransportChannelTotalUplinkThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.Throughput value)
            : base(value, WcdmaTransportChannelTotalUplinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
