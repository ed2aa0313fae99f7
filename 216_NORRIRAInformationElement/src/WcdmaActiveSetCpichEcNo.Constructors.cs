// Written: the constructors that the elements and descriptors of WcdmaActiveSetCpichEcNo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaActiveSetCpichEcNo
    {
        public WcdmaActiveSetCpichEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EcNo>), WcdmaActiveSetCpichEcNoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaActiveSetCpichEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<NORRIRA.Business.EcNo> value)
            : base(new System.Collections.Generic.List<NORRIRA.Business.EcNo>(value).AsReadOnly(), WcdmaActiveSetCpichEcNoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaActiveSetCpichEcNo(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<EcNo>), WcdmaActiveSetCpichEcNoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
