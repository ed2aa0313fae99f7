// Written: the constructors that the elements and descriptors of PinpointAdded.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;

    partial class PinpointAdded
    {
        public PinpointAdded(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PinpointAddedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PinpointAdded(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, PinpointAddedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
