// Written: the constructors that the elements and descriptors of EvdoAccessProbeSequenceCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class EvdoAccessProbeSequenceCount
    {
        public EvdoAccessProbeSequenceCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EvdoAccessProbeSequenceCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoAccessProbeSequenceCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EvdoAccessProbeSequenceCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
