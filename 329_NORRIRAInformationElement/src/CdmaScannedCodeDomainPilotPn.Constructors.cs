// Written: the constructors that the elements and descriptors of CdmaScannedCodeDomainPilotPn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaScannedCodeDomainPilotPn
    {
        public CdmaScannedCodeDomainPilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<short>), CdmaScannedCodeDomainPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaScannedCodeDomainPilotPn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<short> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<short>(new System.Collections.Generic.List<short>(value)), CdmaScannedCodeDomainPilotPnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
