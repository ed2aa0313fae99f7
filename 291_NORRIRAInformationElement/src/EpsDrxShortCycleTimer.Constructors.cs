// Written: the constructors that the elements and descriptors of EpsDrxShortCycleTimer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsDrxShortCycleTimer
    {
        public EpsDrxShortCycleTimer(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EpsDrxShortCycleTimerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsDrxShortCycleTimer(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EpsDrxShortCycleTimerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
