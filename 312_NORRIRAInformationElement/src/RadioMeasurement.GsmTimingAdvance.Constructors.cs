// Written: the constructors that the elements and descriptors of RadioMeasurement.GsmTimingAdvance.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class GsmTimingAdvance
    {
        public GsmTimingAdvance(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), GsmTimingAdvanceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmTimingAdvance(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, GsmTimingAdvanceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
