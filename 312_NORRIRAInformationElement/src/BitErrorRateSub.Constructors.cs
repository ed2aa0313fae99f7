// Written: the constructors that the elements and descriptors of BitErrorRateSub.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class BitErrorRateSub
    {
        public BitErrorRateSub(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), BitErrorRateSubDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public BitErrorRateSub(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, BitErrorRateSubDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
