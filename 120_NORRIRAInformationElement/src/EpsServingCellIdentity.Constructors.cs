// Written: the constructors that the elements and descriptors of EpsServingCellIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    partial class EpsServingCellIdentity
    {
        public EpsServingCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<int?>), EpsServingCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<int?> value)
            : base(System.Linq.Enumerable.ToList(value).AsReadOnly(), EpsServingCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal EpsServingCellIdentity(NORRIRA.Refinement.Contract.InformationElementContract<Int32?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(System.Collections.Generic.IReadOnlyList<int?>), EpsServingCellIdentityDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
