// Written: the constructors that the elements and descriptors of CdmaPilotSetBandClass.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaPilotSetBandClass
    {
        public CdmaPilotSetBandClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Byte?>), CdmaPilotSetBandClassDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaPilotSetBandClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<Byte?> value)
            : base(value == null ? null : new System.Collections.Generic.List<Byte?>(value).AsReadOnly(), CdmaPilotSetBandClassDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaPilotSetBandClass(InformationElementContract<Byte?[]> contract)
            : base(contract.InContext ? new ReadOnlyCollection<Byte?>(contract.Value) : null, CdmaPilotSetBandClassDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
