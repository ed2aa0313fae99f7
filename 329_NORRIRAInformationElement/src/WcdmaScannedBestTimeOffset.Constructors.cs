// Written: the constructors that the elements and descriptors of WcdmaScannedBestTimeOffset.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedBestTimeOffset
    {
        public WcdmaScannedBestTimeOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int>), WcdmaScannedBestTimeOffsetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestTimeOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<int> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<int>(new System.Collections.Generic.List<int>(value)), WcdmaScannedBestTimeOffsetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
