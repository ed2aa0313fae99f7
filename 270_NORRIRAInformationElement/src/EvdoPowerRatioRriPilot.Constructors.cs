// Written: the constructors that the elements and descriptors of EvdoPowerRatioRriPilot.cs are made with, which stood nowhere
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

    partial class EvdoPowerRatioRriPilot
    {
        public EvdoPowerRatioRriPilot(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), EvdoPowerRatioRriPilotDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoPowerRatioRriPilot(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, EvdoPowerRatioRriPilotDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
