// Written: the constructors that the elements and descriptors of NoReportedData.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class NoReportedDataDescriptor
    {
        private NoReportedDataDescriptor()
        {
            Initialize();
        }
    }

    partial class NoReportedData
    {
        public NoReportedData(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(NoReportedDataDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public NoReportedData(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, NoReportedDataDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
