// Written: the constructors that the elements and descriptors of EvdoActiveSetRpcIndex.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoActiveSetRpcIndex
    {
        public EvdoActiveSetRpcIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte?>), EvdoActiveSetRpcIndexDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoActiveSetRpcIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte?> value)
            : base(new System.Collections.Generic.List<byte?>(value).AsReadOnly(), EvdoActiveSetRpcIndexDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoActiveSetRpcIndexDescriptor
    {
        private EvdoActiveSetRpcIndexDescriptor()
        {
            Initialize();
        }
    }
}
