namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// FtpUploadDataTransferCutoffMethodB used to FTP upload DataTransfeCutoff.
    /// </summary>
    public sealed partial class FtpUploadDataTransferCutoffMethodB : Event<FtpUploadDataTransferCutoffMethodB, ReceivedTriggerAndSessionIdentity>
    {
        /// <summary>
        /// Representing ReceivedTriggeredr value.
        /// </summary>
        [ExportedProperty]
        public ReceivedTrigger ReceivedTrigger
        {
            get
            {
                return Value.ReceivedTrigger;
            }
        }

        /// <summary>
        /// Representing SessionIdentity value.
        /// </summary>
        [ExportedProperty]
        public int SessionIdentity
        {
            get
            {
                return Value.SessionIdentity;
            }
        }

        /// <summary>
        /// Representing TimeBasedMeasurement value.
        /// </summary>
        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get
            {
                return Value.IsTimeBasedMeasurement;
            }
        }

        /// <summary>
        /// Override a function ToString
        /// </summary>
        /// <returns>ToString</returns>
        public override string ToString()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// Override function ToContract.
        /// </summary>
        /// <returns>Information element</returns>
        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }

    /// <summary>
    /// FtpUploadDataTransferCutoffMethodB descriptor.
    /// </summary>
    [SinglePropertyAccessor(
        (int)ElementsAllowed.Infinite,
        FtpUploadDataTransferCutoffMethodBDescriptor.InformationElementName,
        PropertyAccessorType.All)]
    [Description(InformationElementIdentity.FtpUploadDataTransferCutoffMethodB)]
    [ContractType(typeof(NORRIRA.Refinement.Contract.ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.L3)]
    [MiscCategory(MiscCategory.Ftp)]
    public sealed partial class FtpUploadDataTransferCutoffMethodBDescriptor : EventDescriptor<byte>
    {
        #region Singleton instance

        /// <summary>One and only instance</summary>
        private static readonly FtpUploadDataTransferCutoffMethodBDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Name of Information element.
        /// </summary>
        private const string InformationElementName = "FtpUploadDataTransferCutoffMethodB";

        /// <summary>
        /// Singleton property.
        /// </summary>
        public static FtpUploadDataTransferCutoffMethodBDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Explicit static constructor to tell C# compiler not to mark type as beforefieldinit.
        /// </summary>
        static FtpUploadDataTransferCutoffMethodBDescriptor()
        {
            OneAndOnlyInstance = new FtpUploadDataTransferCutoffMethodBDescriptor();
        }
        #endregion
        #region Method overrides

        /// <summary>
        /// Override function FromContract
        /// </summary>
        /// <param name="contract">Information element contract.</param>
        /// <returns>Information element.</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new FtpUploadDataTransferCutoffMethodB((ComplexEventContract)contract);
        }
        #endregion
    }
}
