// Written: the constructors that the elements and descriptors of WcdmaScannedScramblingCodeGroup.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedScramblingCodeGroup
    {
        public WcdmaScannedScramblingCodeGroup(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<Int32, Byte>), WcdmaScannedScramblingCodeGroupDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedScramblingCodeGroup(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<Int32, Byte> value)
            : base(value, WcdmaScannedScramblingCodeGroupDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
