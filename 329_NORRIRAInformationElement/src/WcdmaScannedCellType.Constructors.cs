// Written: the constructors that the elements and descriptors of WcdmaScannedCellType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedCellType
    {
        public WcdmaScannedCellType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, ScannedChannelTypeValue>), WcdmaScannedCellTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedCellType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, ScannedChannelTypeValue> value)
            : base(value, WcdmaScannedCellTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
