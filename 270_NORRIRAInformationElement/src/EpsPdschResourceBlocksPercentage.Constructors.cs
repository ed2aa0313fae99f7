// Written: the constructors that the elements and descriptors of EpsPdschResourceBlocksPercentage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class EpsPdschResourceBlocksPercentage
    {
        public EpsPdschResourceBlocksPercentage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), EpsPdschResourceBlocksPercentageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschResourceBlocksPercentage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, EpsPdschResourceBlocksPercentageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
