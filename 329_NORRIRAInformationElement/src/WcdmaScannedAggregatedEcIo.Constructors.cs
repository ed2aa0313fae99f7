// Written: the constructors that the elements and descriptors of WcdmaScannedAggregatedEcIo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedAggregatedEcIo
    {
        public WcdmaScannedAggregatedEcIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, EcIo>), WcdmaScannedAggregatedEcIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedAggregatedEcIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, EcIo> value)
            : base(value, WcdmaScannedAggregatedEcIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
