// Written: the constructors that the elements and descriptors of EvdoAccessProbeNumberOfSteps.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class EvdoAccessProbeNumberOfSteps
    {
        public EvdoAccessProbeNumberOfSteps(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EvdoAccessProbeNumberOfStepsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoAccessProbeNumberOfSteps(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EvdoAccessProbeNumberOfStepsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
