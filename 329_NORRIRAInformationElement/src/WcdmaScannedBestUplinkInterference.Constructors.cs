// Written: the constructors that the elements and descriptors of WcdmaScannedBestUplinkInterference.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;

    partial class WcdmaScannedBestUplinkInterference
    {
        public WcdmaScannedBestUplinkInterference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<short>), WcdmaScannedBestUplinkInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestUplinkInterference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<short> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<short>(new System.Collections.Generic.List<short>(value)), WcdmaScannedBestUplinkInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
