// Written: the constructors that the elements and descriptors of CdmaRlpUplinkAverageThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaRlpUplinkAverageThroughput
    {
        public CdmaRlpUplinkAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), CdmaRlpUplinkAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRlpUplinkAverageThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, CdmaRlpUplinkAverageThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
