// Written: the constructors that the elements and descriptors of EvdoActiveSetRpcIndication.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoActiveSetRpcIndication
    {
        public EvdoActiveSetRpcIndication(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<short?>), EvdoActiveSetRpcIndicationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoActiveSetRpcIndication(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<short?> value)
            : base(new System.Collections.Generic.List<short?>(value).AsReadOnly(), EvdoActiveSetRpcIndicationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoActiveSetRpcIndicationDescriptor
    {
        private EvdoActiveSetRpcIndicationDescriptor()
        {
            Initialize();
        }
    }
}
