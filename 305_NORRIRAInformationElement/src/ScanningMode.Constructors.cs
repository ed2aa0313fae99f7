// Written: the constructors that the elements and descriptors of ScanningMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.InformationElement
{
    partial class ScanningMode
    {
        public ScanningMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(ScanningModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public ScanningMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ModeInformation value)
            : base(value, ScanningModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
