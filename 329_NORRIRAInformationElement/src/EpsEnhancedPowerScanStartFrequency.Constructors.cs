// Written: the constructors that the elements and descriptors of EpsEnhancedPowerScanStartFrequency.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.DescriptorBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsEnhancedPowerScanStartFrequency
    {
        public EpsEnhancedPowerScanStartFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Frequency), EpsEnhancedPowerScanStartFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsEnhancedPowerScanStartFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Frequency value)
            : base(value, EpsEnhancedPowerScanStartFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsEnhancedPowerScanStartFrequencyDescriptor
    {
        private EpsEnhancedPowerScanStartFrequencyDescriptor()
        {
            Initialize();
        }
    }
}
