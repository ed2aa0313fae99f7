// Written: the constructors that the elements and descriptors of ForcedQualityOfService.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class ForcedQualityOfService
    {
        public ForcedQualityOfService(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), ForcedQualityOfServiceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ForcedQualityOfService(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, ForcedQualityOfServiceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
