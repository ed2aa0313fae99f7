// Written: the constructors that the elements and descriptors of MeasurementReport2.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using Refinement.InformationElement;
    using DataModel;
    using Decoder.Messages.L3;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement;
    using NORRIRA.Refinement.Contract;

    partial class MeasurementReport2
    {
        public MeasurementReport2(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MeasurementReport2Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MeasurementReport2(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EventIDInterFreq value)
            : base(value, MeasurementReport2Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal MeasurementReport2(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((EventIDInterFreq)contract.Value, MeasurementReport2Descriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class MeasurementReport2Descriptor
    {
        private MeasurementReport2Descriptor()
        {
            Initialize();
        }
    }
}
