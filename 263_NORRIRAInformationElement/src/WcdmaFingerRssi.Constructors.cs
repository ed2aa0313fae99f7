// Written: the constructors that the elements and descriptors of WcdmaFingerRssi.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class WcdmaFingerRssi
    {
        public WcdmaFingerRssi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, ReceivedSignalStrength>), WcdmaFingerRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerRssi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, ReceivedSignalStrength> value)
            : base(value, WcdmaFingerRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
