// Written: the constructors that the elements and descriptors of RoutingAreaUpdate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;

    partial class RoutingAreaUpdate
    {
        public RoutingAreaUpdate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RoutingAreaUpdateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RoutingAreaUpdate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, LocationOrRoutingAreaUpdateInformation value)
            : base(value, RoutingAreaUpdateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
