// Written: the constructors that the elements and descriptors of WcdmaScannedBestDelaySpread.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Configuration;
using NORRIRA.Refinement.Contract;
using ValueType = System.Collections.ObjectModel.ReadOnlyCollection<byte>;

namespace NORRIRA.InformationElement
{
    partial class WcdmaScannedBestDelaySpread
    {
        public WcdmaScannedBestDelaySpread(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ValueType), WcdmaScannedBestDelaySpreadDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaScannedBestDelaySpread(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(new ValueType(new System.Collections.Generic.List<byte>(value)), WcdmaScannedBestDelaySpreadDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
