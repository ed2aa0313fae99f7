// Written: the constructors that the elements and descriptors of EpsPdschPhysicalTotalThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsPdschPhysicalTotalThroughput
    {
        public EpsPdschPhysicalTotalThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), EpsPdschPhysicalTotalThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschPhysicalTotalThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, EpsPdschPhysicalTotalThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
