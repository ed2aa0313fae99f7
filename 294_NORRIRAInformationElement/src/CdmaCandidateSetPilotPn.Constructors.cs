// Written: the constructors that the elements and descriptors of CdmaCandidateSetPilotPn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class CdmaCandidateSetPilotPn
    {
        public CdmaCandidateSetPilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaPilotPn>), CdmaCandidateSetPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaCandidateSetPilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<CdmaPilotPn> value)
            : base(value == null ? null : new System.Collections.Generic.List<CdmaPilotPn>(value).AsReadOnly(), CdmaCandidateSetPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaCandidateSetPilotPn(InformationElementContract<Int16?[]> contract)
            : base(AsReadOnlyCollection(contract), CdmaCandidateSetPilotPnDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
