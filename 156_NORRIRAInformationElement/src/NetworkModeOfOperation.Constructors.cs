// Written: the constructors that the elements and descriptors of NetworkModeOfOperation.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    partial class NetworkModeOfOperation
    {
        public NetworkModeOfOperation(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(NetworkModeOfOperationValue), NetworkModeOfOperationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public NetworkModeOfOperation(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NetworkModeOfOperationValue value)
            : base(value, NetworkModeOfOperationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
