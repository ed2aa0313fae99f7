// Written: the constructors that the elements and descriptors of CdmaPilotSetPn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class CdmaPilotSetPn
    {
        public CdmaPilotSetPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaPilotPn>), CdmaPilotSetPnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaPilotSetPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<CdmaPilotPn> value)
            : base(value == null ? null : new System.Collections.Generic.List<CdmaPilotPn>(value).AsReadOnly(), CdmaPilotSetPnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaPilotSetPn(InformationElementContract<short?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaPilotSetPnDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
