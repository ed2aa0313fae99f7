// Written: the constructors that the elements and descriptors of CdmaPilotSetCellType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class CdmaPilotSetCellType
    {
        public CdmaPilotSetCellType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaPilotSetCellTypeValue>), CdmaPilotSetCellTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaPilotSetCellType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<CdmaPilotSetCellTypeValue> value)
            : base(value == null ? null : new System.Collections.Generic.List<CdmaPilotSetCellTypeValue>(value).AsReadOnly(), CdmaPilotSetCellTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaPilotSetCellType(InformationElementContract<int[]> contract)
            : base(AsCdmaPilotSetCellTypeReadOnlyCollection(contract), CdmaPilotSetCellTypeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
