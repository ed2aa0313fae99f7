// Written: the constructors that the elements and descriptors of WcdmaScannedBestScramblingCode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class WcdmaScannedBestScramblingCode
    {
        public WcdmaScannedBestScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<short>), WcdmaScannedBestScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestScramblingCode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<short> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<short>(new System.Collections.Generic.List<short>(value)), WcdmaScannedBestScramblingCodeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
