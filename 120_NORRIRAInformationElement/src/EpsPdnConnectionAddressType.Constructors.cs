// Written: the constructors that the elements and descriptors of EpsPdnConnectionAddressType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;

    partial class EpsPdnConnectionAddressType
    {
        public EpsPdnConnectionAddressType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<EpsPdnConnectionAddressTypeValue?>), EpsPdnConnectionAddressTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdnConnectionAddressType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EpsPdnConnectionAddressTypeValue?> value)
            : base(System.Linq.Enumerable.ToList(value).AsReadOnly(), EpsPdnConnectionAddressTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdnConnectionAddressType(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(System.Collections.Generic.IReadOnlyList<EpsPdnConnectionAddressTypeValue?>), EpsPdnConnectionAddressTypeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsPdnConnectionAddressTypeDescriptor
    {
        private EpsPdnConnectionAddressTypeDescriptor()
        {
            Initialize();
        }
    }
}
