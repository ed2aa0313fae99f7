// Written: the constructors that the elements and descriptors of CdmaRfchBitrate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaRfchBitrate
    {
        public CdmaRfchBitrate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), CdmaRfchBitrateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRfchBitrate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, CdmaRfchBitrateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
