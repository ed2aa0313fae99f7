// Written: the constructors that the elements and descriptors of CdmaScannedCodeDomainCellName.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaScannedCodeDomainCellName
    {
        public CdmaScannedCodeDomainCellName(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<string>), CdmaScannedCodeDomainCellNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaScannedCodeDomainCellName(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<string> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<string>(new System.Collections.Generic.List<string>(value)), CdmaScannedCodeDomainCellNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
