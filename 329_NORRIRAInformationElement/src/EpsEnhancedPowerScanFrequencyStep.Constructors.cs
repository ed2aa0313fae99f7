// Written: the constructors that the elements and descriptors of EpsEnhancedPowerScanFrequencyStep.cs are made with, which stood nowhere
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
    partial class EpsEnhancedPowerScanFrequencyStep
    {
        public EpsEnhancedPowerScanFrequencyStep(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Frequency), EpsEnhancedPowerScanFrequencyStepDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsEnhancedPowerScanFrequencyStep(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Frequency value)
            : base(value, EpsEnhancedPowerScanFrequencyStepDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsEnhancedPowerScanFrequencyStepDescriptor
    {
        private EpsEnhancedPowerScanFrequencyStepDescriptor()
        {
            Initialize();
        }
    }
}
