// Written: the constructors that the elements and descriptors of EvdoTxPowerPilot.2.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using Refinement.Contract;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using global::System.Reflection;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;

    partial class EvdoTxPowerPilot
    {
        public EvdoTxPowerPilot(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), EvdoTxPowerPilotDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoTxPowerPilot(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, EvdoTxPowerPilotDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoTxPowerPilotDescriptor
    {
        private EvdoTxPowerPilotDescriptor()
        {
            Initialize();
        }
    }
}
