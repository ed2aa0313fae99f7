// Written: the constructors that the elements and descriptors of EvdoReverseLinkMaximumPowerOffsetTrafficToPilot.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoReverseLinkMaximumPowerOffsetTrafficToPilot
    {
        public EvdoReverseLinkMaximumPowerOffsetTrafficToPilot(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), EvdoReverseLinkMaximumPowerOffsetTrafficToPilotDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoReverseLinkMaximumPowerOffsetTrafficToPilot(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, EvdoReverseLinkMaximumPowerOffsetTrafficToPilotDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
