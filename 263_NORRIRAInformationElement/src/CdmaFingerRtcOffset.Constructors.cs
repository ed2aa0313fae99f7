// Written: the constructors that the elements and descriptors of CdmaFingerRtcOffset.cs are made with, which stood nowhere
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
    partial class CdmaFingerRtcOffset
    {
        public CdmaFingerRtcOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Double>), CdmaFingerRtcOffsetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFingerRtcOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Double> value)
            : base(value, CdmaFingerRtcOffsetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
