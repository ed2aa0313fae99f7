// Written: the constructors that the elements and descriptors of EpsBearerInitiator.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class EpsBearerInitiator
    {
        public EpsBearerInitiator(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<EpsBearerInitiatorValue?>), EpsBearerInitiatorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsBearerInitiator(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EpsBearerInitiatorValue?> value)
            : base(System.Linq.Enumerable.ToList(value).AsReadOnly(), EpsBearerInitiatorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsBearerInitiator(InformationElementContract<Int32?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(System.Collections.Generic.IReadOnlyList<EpsBearerInitiatorValue?>), EpsBearerInitiatorDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
