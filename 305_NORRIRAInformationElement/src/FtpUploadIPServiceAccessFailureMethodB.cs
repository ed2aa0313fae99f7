namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

/// <summary>
/// FtpUploadIPServiceAccessFailureMethodB used to indicate that an FTP upload IP Service 
/// Access Failure occurred (according to Method B). 
/// </summary>
public sealed partial class FtpUploadIPServiceAccessFailureMethodB : Event<FtpUploadIPServiceAccessFailureMethodB, NotReceivedTriggerAndSessionIdentity>
    {
        /// <summary>
        /// Representing NotReceivedTrigger value.
        /// </summary>
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            get
            {
                return Value.NotReceivedTrigger;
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
        /// Representing IsTimeBasedMeasurement value.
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
        /// Override a function.
        /// </summary>
        /// <returns>ToString function</returns>
        public override string ToString()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// Override function ToContract.
        /// </summary>
        /// <returns>Contract</returns>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }

/// <summary>
/// FtpUploadIPServiceAccessFailureMethodB InformationElement.
/// </summary>
[SinglePropertyAccessor(
        (int)ElementsAllowed.Infinite,
        FtpUploadIPServiceAccessFailureMethodBDescriptor.InformationElementName,
        PropertyAccessorType.All)]
[Description(InformationElementIdentity.FtpUploadIPServiceAccessFailureMethodB)]
[ContractType(typeof(NORRIRA.Refinement.Contract.ComplexEventContract))]
[MeasurementCategory(MeasurementCategory.L3)]
[MiscCategory(MiscCategory.Ftp)]
    public sealed partial class FtpUploadIPServiceAccessFailureMethodBDescriptor : EventDescriptor < NotApplicable >
    {
        #region Singleton instance

        /// <summary>
        /// FtpUploadIPServiceAccessFailureMethodB One and only instance.
        /// </summary>
        private static readonly FtpUploadIPServiceAccessFailureMethodBDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Name of Combination FtpUploadIPServiceAccessFailureMethodB.
        /// </summary>
        private const string InformationElementName = "FtpUploadIPServiceAccessFailureMethodB";

        /// <summary>
        /// Singleton property.
        /// </summary>
        public static FtpUploadIPServiceAccessFailureMethodBDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Explicit static constructor to tell C# compiler not to mark type as beforefieldinit.
        /// </summary>
        static FtpUploadIPServiceAccessFailureMethodBDescriptor()
        {
            OneAndOnlyInstance = new FtpUploadIPServiceAccessFailureMethodBDescriptor();
        }
        #endregion
        #region Method overrides

        /// <summary>
        /// Override FromContract function
        /// </summary>
        /// <param name="contract">Information Element Contract</param>
        /// <returns>FtpUploadIPServiceAccessFailureMethodBDescriptor</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new FtpUploadIPServiceAccessFailureMethodB((ComplexEventContract)contract);
        }
        #endregion
    }
}
