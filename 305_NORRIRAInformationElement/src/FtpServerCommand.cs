namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// FtpServiceCommand Information element. The FTP server command executed during an FTP session. 
    /// </summary>
    public sealed partial class FtpServiceCommand : Event<FtpServiceCommand, FtpServiceCommandWithDataServiceTypeAndSessionIdentity>
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }

    /// <summary>
    /// FtpServiceCommand Composer.
    /// </summary>
    [ComposesInformationElement((uint)InformationElementIdentity.FtpServiceCommand)]
    public abstract class FtpServiceCommandComposer : Composer
    {
        protected void CreateFtpServiceCommand(UtcTime utcTime, FtpServiceCommandWithDataServiceTypeAndSessionIdentity value)
        {
            Send(new FtpServiceCommand(utcTime, ProviderInstanceIdentity, value));
        }
    }

    /// <summary>
    /// FtpServiceCommand Descriptor.
    /// </summary>
    [SinglePropertyAccessor((int)ElementsAllowed.Infinite, FtpServiceCommandDescriptor.InformationElementName, PropertyAccessorType.All)]
    [Description(InformationElementIdentity.FtpServiceCommand)]
    [MeasurementCategory(MeasurementCategory.L3)]
    [MiscCategory(MiscCategory.Ftp)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpServiceCommandDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Human readable name for this class.
        /// </summary>
        private const string InformationElementName = "FtpServiceCommand";

        #region Singleton instance

        /// <summary>One and only instance</summary>
        private static readonly FtpServiceCommandDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Singleton property.
        /// </summary>
        public static FtpServiceCommandDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Explicit static constructor to tell C# compiler not to mark type as beforefieldinit.
        /// </summary>
        static FtpServiceCommandDescriptor()
        {
            OneAndOnlyInstance = new FtpServiceCommandDescriptor();
        }
        #endregion
        #region Method overrides

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new FtpServiceCommand((Refinement.Contract.ComplexEventContract)contract);
        }
        #endregion

    }
}
