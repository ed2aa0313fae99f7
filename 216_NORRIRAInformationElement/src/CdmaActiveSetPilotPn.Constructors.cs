// Written: the constructors that the elements and descriptors of CdmaActiveSetPilotPn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class CdmaActiveSetPilotPn
    {
        public CdmaActiveSetPilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaPilotPn>), CdmaActiveSetPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaActiveSetPilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<NORRIRA.Refinement.Utility.CdmaPilotPn> value)
            : base(new System.Collections.Generic.List<NORRIRA.Refinement.Utility.CdmaPilotPn>(value).AsReadOnly(), CdmaActiveSetPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaActiveSetPilotPn(Refinement.Contract.InformationElementContract<short?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<CdmaPilotPn>), CdmaActiveSetPilotPnDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
