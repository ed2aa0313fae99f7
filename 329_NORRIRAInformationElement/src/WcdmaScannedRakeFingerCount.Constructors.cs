// Written: the constructors that the elements and descriptors of WcdmaScannedRakeFingerCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class WcdmaScannedRakeFingerCount
    {
        public WcdmaScannedRakeFingerCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, byte>), WcdmaScannedRakeFingerCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedRakeFingerCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, byte> value)
            : base(value, WcdmaScannedRakeFingerCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
