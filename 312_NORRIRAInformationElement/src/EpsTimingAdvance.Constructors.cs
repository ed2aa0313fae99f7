// Written: the constructors that the elements and descriptors of EpsTimingAdvance.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsTimingAdvance
    {
        public EpsTimingAdvance(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsTimingAdvanceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsTimingAdvance(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsTimingAdvanceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
