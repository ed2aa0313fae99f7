namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// EmailSendDataTransferCufoff descriptor.
    /// </summary>
    [SinglePropertyAccessor(
        (int)ElementsAllowed.Infinite,
        EmailSendDataTransferCutoffDescriptor.InformationElementName,
        PropertyAccessorType.All)]
    [Description(InformationElementIdentity.EmailSendDataTransferCutoff)]
    [MeasurementCategory(MeasurementCategory.L3)]
    [MiscCategory(MiscCategory.Ftp)]
    [ContractType(typeof(NORRIRA.Refinement.Contract.ComplexEventContract))]
    public sealed partial class EmailSendDataTransferCutoffDescriptor : EventDescriptor<NotApplicable>
    {
        #region Singleton instance

        /// <summary>
        /// EmailSendDataTransferCutoff OneAndOnlyInstance.
        /// </summary>
        private static readonly EmailSendDataTransferCutoffDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Name of Composite EmailSendDataTransferCufoff.
        /// </summary>
        private const string InformationElementName = "EmailSendDataTransferCutoff";

        /// <summary>
        /// Singleton property.
        /// </summary>
        public static EmailSendDataTransferCutoffDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Explicit static constructor to tell C# compiler not to mark type as beforefieldinit.
        /// </summary>
        static EmailSendDataTransferCutoffDescriptor()
        {
            OneAndOnlyInstance = new EmailSendDataTransferCutoffDescriptor();
        }
        #endregion
        #region Method overrides

        /// <summary>
        /// override FromContract function
        /// </summary>
        /// <param name="contract">Information Element Contract.</param>
        /// <returns>EmailSendDataTransferCufoff</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EmailSendDataTransferCutoff((ComplexEventContract)contract);
        }
        #endregion
    }
}
