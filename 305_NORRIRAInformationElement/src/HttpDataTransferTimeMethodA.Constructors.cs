// Written: the constructors that the elements and descriptors of HttpDataTransferTimeMethodA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Refinement.InformationElement;

    partial class HttpDataTransferTimeMethodA
    {
        public HttpDataTransferTimeMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpDataTransferTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpDataTransferTimeMethodA(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MultiMethodDurationValue value)
            : base(value, HttpDataTransferTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpDataTransferTimeMethodA(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new MultiMethodDurationValue(contract), HttpDataTransferTimeMethodADescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
