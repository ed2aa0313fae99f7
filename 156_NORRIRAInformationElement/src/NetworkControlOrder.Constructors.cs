// Written: the constructors that the elements and descriptors of NetworkControlOrder.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    partial class NetworkControlOrder
    {
        public NetworkControlOrder(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NetworkControlOrderValue), NetworkControlOrderDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public NetworkControlOrder(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NetworkControlOrderValue value)
            : base(value, NetworkControlOrderDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
