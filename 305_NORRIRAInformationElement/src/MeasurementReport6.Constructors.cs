// Written: the constructors that the elements and descriptors of MeasurementReport6.cs are made with, which stood nowhere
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

    partial class MeasurementReport6
    {
        public MeasurementReport6(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MeasurementReport6Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MeasurementReport6(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Refinement.Utility.Event.Misc.MeasurementReportType6 value)
            : base(value, MeasurementReport6Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal MeasurementReport6(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base((NORRIRA.Refinement.Utility.Event.Misc.MeasurementReportType6)contract.Value, MeasurementReport6Descriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class MeasurementReport6Descriptor
    {
        private MeasurementReport6Descriptor()
        {
            Initialize();
        }
    }
}
