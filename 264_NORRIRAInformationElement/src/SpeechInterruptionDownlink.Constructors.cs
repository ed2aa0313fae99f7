// Written: the constructors that the elements and descriptors of SpeechInterruptionDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class SpeechInterruptionDownlink
    {
        public SpeechInterruptionDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(SpeechInterruptionType), SpeechInterruptionDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SpeechInterruptionDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, SpeechInterruptionType value)
            : base(value, SpeechInterruptionDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
