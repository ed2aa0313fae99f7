// Written: the constructors that the elements and descriptors of InternalVoiceCallEvent.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;

    partial class InternalVoiceCallEvent
    {
        public InternalVoiceCallEvent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(InternalVoiceCallEventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public InternalVoiceCallEvent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, InternalVoiceCallEventValue value)
            : base(value, InternalVoiceCallEventDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
