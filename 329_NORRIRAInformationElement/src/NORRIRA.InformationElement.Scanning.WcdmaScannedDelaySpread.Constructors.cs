// Written: the constructors that the elements and descriptors of NORRIRA.InformationElement.Scanning.WcdmaScannedDelaySpread.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class WcdmaScannedDelaySpread
    {
        public WcdmaScannedDelaySpread(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, int>), WcdmaScannedDelaySpreadDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedDelaySpread(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(value, WcdmaScannedDelaySpreadDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
