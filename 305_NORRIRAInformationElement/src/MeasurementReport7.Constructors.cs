// Written: the constructors that the elements and descriptors of MeasurementReport7.cs are made with, which stood nowhere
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

    partial class MeasurementReport7
    {
        public MeasurementReport7(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MeasurementReport7Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MeasurementReport7(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Refinement.Utility.Event.Misc.MeasurementReportType7 value)
            : base(value, MeasurementReport7Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal MeasurementReport7(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((NORRIRA.Refinement.Utility.Event.Misc.MeasurementReportType7)contract.Value, MeasurementReport7Descriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class MeasurementReport7Descriptor
    {
        private MeasurementReport7Descriptor()
        {
            Initialize();
        }
    }
}
