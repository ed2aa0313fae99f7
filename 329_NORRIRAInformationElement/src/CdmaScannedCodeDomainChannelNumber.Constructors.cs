// Written: the constructors that the elements and descriptors of CdmaScannedCodeDomainChannelNumber.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaScannedCodeDomainChannelNumber
    {
        public CdmaScannedCodeDomainChannelNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaChannelNumber>), CdmaScannedCodeDomainChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaScannedCodeDomainChannelNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<CdmaChannelNumber> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<CdmaChannelNumber>(new System.Collections.Generic.List<CdmaChannelNumber>(value)), CdmaScannedCodeDomainChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
