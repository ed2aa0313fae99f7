// Written: the constructors that the elements and descriptors of AttachFailureRatio.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    partial class AttachFailureRatio
    {
        public AttachFailureRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), AttachFailureRatioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AttachFailureRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, AttachFailureRatioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
