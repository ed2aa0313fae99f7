// Written: the constructors that the elements and descriptors of MeasurementReport4.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using Refinement.InformationElement;
    using Decoder.Messages.L3;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement;
    using NORRIRA.Refinement.Contract;

    partial class MeasurementReport4
    {
        public MeasurementReport4(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MeasurementReport4Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MeasurementReport4(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, TrafficVolumeEventType value)
            : base(value, MeasurementReport4Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal MeasurementReport4(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((TrafficVolumeEventType)contract.Value, MeasurementReport4Descriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class MeasurementReport4Descriptor
    {
        private MeasurementReport4Descriptor()
        {
            Initialize();
        }
    }
}
