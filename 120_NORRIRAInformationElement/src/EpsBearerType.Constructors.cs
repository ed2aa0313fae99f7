// Written: the constructors that the elements and descriptors of EpsBearerType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.InformationElement.Internal;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class EpsBearerType
    {
        public EpsBearerType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<EpsBearerTypeValue?>), EpsBearerTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsBearerType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EpsBearerTypeValue?> value)
            : base(System.Linq.Enumerable.ToList(value).AsReadOnly(), EpsBearerTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsBearerType(NORRIRA.Refinement.Contract.InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(System.Collections.Generic.IReadOnlyList<EpsBearerTypeValue?>), EpsBearerTypeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
