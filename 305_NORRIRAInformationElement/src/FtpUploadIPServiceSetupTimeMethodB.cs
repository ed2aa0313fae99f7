namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// FtpUploadIPServiceSetupTimeMethodB informationelement.
    /// </summary>
    public sealed partial class FtpUploadIPServiceSetupTimeMethodB : Event<FtpUploadIPServiceSetupTimeMethodB, IpServiceSetupTimeValue>
    {
        /// <summary>
        /// Gets ServiceSetupTime.
        /// </summary>
        [ExportedProperty]
        public Duration ServiceSetupTime
        {
            get
            {
                return Value.ServiceSetupTime;
            }
        }

        /// <summary>
        /// Gets Place where this method used.
        /// </summary>
        [ExportedProperty]
        public KpiMethodValue? Method
        {
            get
            {
                return Value.Method;
            }
        }

        /// <summary>
        /// Gets SessionIdentity.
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
        /// Gets a value indicating whether the value is a time based measurement.
        /// </summary>
        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get
            {
                return Value.IsTimeBasedMeasurement;
            }
        }    

        public override string ToString()
        {
            return this.Value.ToString();
        }
    }

    /// <summary>
    /// FtpUploadIPServiceSetupTimeMethodB descriptor.
    /// </summary>
    [SinglePropertyAccessor(
        (int)ElementsAllowed.Infinite,
        FtpUploadIPServiceSetupTimeMethodBDescriptor.InformationElementName,
        PropertyAccessorType.All)]
    [Description(InformationElementIdentity.FtpUploadIPServiceSetupTimeMethodB)]
    [MeasurementCategory(MeasurementCategory.L3)]
    [MiscCategory(MiscCategory.Ftp)]
    public sealed partial class FtpUploadIPServiceSetupTimeMethodBDescriptor : EventDescriptor<NotApplicable>
    {
        #region Singleton instance

        /// <summary>
        /// FtpUploadIPServiceSetupTimeMethodB One and only instance.
        /// </summary>
        private static readonly FtpUploadIPServiceSetupTimeMethodBDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Name of information element.
        /// </summary>
        private const string InformationElementName = "FtpUploadIPServiceSetupTimeMethodB";

        /// <summary>
        /// Singleton property.
        /// </summary>
        public static FtpUploadIPServiceSetupTimeMethodBDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Explicit static constructor to tell C# compiler not to mark type as beforefieldinit.
        /// </summary>
        static FtpUploadIPServiceSetupTimeMethodBDescriptor()
        {
            OneAndOnlyInstance = new FtpUploadIPServiceSetupTimeMethodBDescriptor();
        }
        #endregion
    }
}
