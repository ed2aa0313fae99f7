// Written: the constructors that the elements and descriptors of MeasurementReport3.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using DataModel;
    using Decoder.Messages.L3;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;

    partial class MeasurementReport3
    {
        public MeasurementReport3(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MeasurementReport3Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MeasurementReport3(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EventIDInterRAT value)
            : base(value, MeasurementReport3Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal MeasurementReport3(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((EventIDInterRAT)contract.Value, MeasurementReport3Descriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class MeasurementReport3Descriptor
    {
        private MeasurementReport3Descriptor()
        {
            Initialize();
        }
    }
}
