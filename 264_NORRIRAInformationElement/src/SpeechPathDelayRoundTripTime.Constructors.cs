// Written: the constructors that the elements and descriptors of SpeechPathDelayRoundTripTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class SpeechPathDelayRoundTripTime
    {
        public SpeechPathDelayRoundTripTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), SpeechPathDelayRoundTripTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SpeechPathDelayRoundTripTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, SpeechPathDelayRoundTripTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
