// Written: the constructors that the elements and descriptors of MobilestationBehaviorModified.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class MobileStationBehaviorModified
    {
        public MobileStationBehaviorModified(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), MobileStationBehaviorModifiedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public MobileStationBehaviorModified(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, MobileStationBehaviorModifiedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
