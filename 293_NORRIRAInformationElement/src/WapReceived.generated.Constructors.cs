// Written: the constructors that the elements and descriptors of WapReceived.generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class WapReceived
    {
        public WapReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), WapReceivedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WapReceived(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, WapReceivedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
