// Written: the constructors that the elements and descriptors of EvdoAccessAttemptDuration.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoAccessAttemptDuration
    {
        public EvdoAccessAttemptDuration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EvdoAccessAttemptDurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoAccessAttemptDuration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EvdoAccessAttemptDurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
