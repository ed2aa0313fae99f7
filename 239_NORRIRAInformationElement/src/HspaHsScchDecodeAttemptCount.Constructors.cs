// Written: the constructors that the elements and descriptors of HspaHsScchDecodeAttemptCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HspaHsScchDecodeAttemptCount
    {
        public HspaHsScchDecodeAttemptCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Int32>), HspaHsScchDecodeAttemptCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaHsScchDecodeAttemptCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<Int32> value)
            : base(value, HspaHsScchDecodeAttemptCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
