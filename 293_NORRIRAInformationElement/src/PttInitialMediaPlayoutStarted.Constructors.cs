// Written: the constructors that the elements and descriptors of PttInitialMediaPlayoutStarted.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class PttInitialMediaPlayoutStarted
    {
        public PttInitialMediaPlayoutStarted(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(UtcTime), PttInitialMediaPlayoutStartedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PttInitialMediaPlayoutStarted(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, UtcTime value)
            : base(value, PttInitialMediaPlayoutStartedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
