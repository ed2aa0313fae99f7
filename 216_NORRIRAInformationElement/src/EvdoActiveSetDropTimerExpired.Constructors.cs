// Written: the constructors that the elements and descriptors of EvdoActiveSetDropTimerExpired.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoActiveSetDropTimerExpired
    {
        public EvdoActiveSetDropTimerExpired(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EvdoActiveSetDropTimerExpiredDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoActiveSetDropTimerExpired(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(new System.Collections.Generic.List<byte>(value).AsReadOnly(), EvdoActiveSetDropTimerExpiredDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
