// Written: the constructors that the elements and descriptors of EvdoRxPower.DescriptorAndComposer.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoRxPowerDescriptor
    {
        private EvdoRxPowerDescriptor()
        {
            Initialize();
        }
    }

    partial class EvdoRxPower
    {
        public EvdoRxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int16), EvdoRxPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoRxPower(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int16 value)
            : base(value, EvdoRxPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
