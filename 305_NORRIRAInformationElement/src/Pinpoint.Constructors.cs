// Written: the constructors that the elements and descriptors of Pinpoint.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Publisher;
    using NORRIRA.Refinement.Utility;

    partial class Pinpoint
    {
        public Pinpoint(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PinpointDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public Pinpoint(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PinpointInformation value)
            : base(value, PinpointDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
