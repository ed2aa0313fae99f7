// Written: the constructors that the elements and descriptors of AqmEchoDelay.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;

namespace NORRIRA.InformationElement
{
    partial class AqmEchoDelay
    {
        public AqmEchoDelay(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), AqmEchoDelayDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AqmEchoDelay(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, AqmEchoDelayDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
