// Written: the constructors that the elements and descriptors of MeasurementReport5.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using Refinement;
    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;

    partial class MeasurementReport5
    {
        public MeasurementReport5(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MeasurementReport5Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MeasurementReport5(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Refinement.Utility.Event.Misc.MeasurementReportType5 value)
            : base(value, MeasurementReport5Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal MeasurementReport5(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((NORRIRA.Refinement.Utility.Event.Misc.MeasurementReportType5)contract.Value, MeasurementReport5Descriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class MeasurementReport5Descriptor
    {
        private MeasurementReport5Descriptor()
        {
            Initialize();
        }
    }
}
