// Written: the constructors that the elements and descriptors of LocationAreaUpdate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Misc;

    partial class LocationAreaUpdate
    {
        public LocationAreaUpdate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(LocationAreaUpdateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public LocationAreaUpdate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, LocationOrRoutingAreaUpdateInformation value)
            : base(value, LocationAreaUpdateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
