// Written: the constructors that the elements and descriptors of NORRIRA.InformationElement.Scanning.WcdmaScannedIo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class WcdmaScannedIo
    {
        public WcdmaScannedIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, ReceivedSignalStrength>), WcdmaScannedIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, ReceivedSignalStrength> value)
            : base(value, WcdmaScannedIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
