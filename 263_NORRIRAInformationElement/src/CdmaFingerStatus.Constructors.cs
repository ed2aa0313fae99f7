// Written: the constructors that the elements and descriptors of CdmaFingerStatus.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    partial class CdmaFingerStatus
    {
        public CdmaFingerStatus(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Int32>), CdmaFingerStatusDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFingerStatus(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Int32> value)
            : base(value, CdmaFingerStatusDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
