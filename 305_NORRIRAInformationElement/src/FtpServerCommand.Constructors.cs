// Written: the constructors that the elements and descriptors of FtpServerCommand.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class FtpServiceCommand
    {
        public FtpServiceCommand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FtpServiceCommandDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FtpServiceCommand(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FtpServiceCommandWithDataServiceTypeAndSessionIdentity value)
            : base(value, FtpServiceCommandDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FtpServiceCommand(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new FtpServiceCommandWithDataServiceTypeAndSessionIdentity(contract), FtpServiceCommandDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class FtpServiceCommandDescriptor
    {
        private FtpServiceCommandDescriptor()
        {
            Initialize();
        }
    }
}
