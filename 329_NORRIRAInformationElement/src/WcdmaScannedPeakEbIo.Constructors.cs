// Written: the constructors that the elements and descriptors of WcdmaScannedPeakEbIo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedPeakEbIo
    {
        public WcdmaScannedPeakEbIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, double>), WcdmaScannedPeakEbIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedPeakEbIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, double> value)
            : base(value, WcdmaScannedPeakEbIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
