// Written: the constructors that the elements and descriptors of CdmaScannedCodeDomainBandClass.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.InformationElement
{
    partial class CdmaScannedCodeDomainBandClass
    {
        public CdmaScannedCodeDomainBandClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaBandClass>), CdmaScannedCodeDomainBandClassDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaScannedCodeDomainBandClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<CdmaBandClass> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<CdmaBandClass>(new System.Collections.Generic.List<CdmaBandClass>(value)), CdmaScannedCodeDomainBandClassDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
