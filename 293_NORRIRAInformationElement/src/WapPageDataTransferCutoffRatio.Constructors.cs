// Written: the constructors that the elements and descriptors of WapPageDataTransferCutoffRatio.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WapPageDataTransferCutoffRatio
    {
        public WapPageDataTransferCutoffRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), WapPageDataTransferCutoffRatioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WapPageDataTransferCutoffRatio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, WapPageDataTransferCutoffRatioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
