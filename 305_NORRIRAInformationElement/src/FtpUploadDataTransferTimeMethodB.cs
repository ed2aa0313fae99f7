/*
 * Defines an FTP upload data transfer time event whose payload is a MultiMethodDurationValue,
 * together with a singleton descriptor for it. The event adds no state of its own: its exported
 * properties, text and contract all come from the payload. ToContract builds a contract from the
 * payload's Data, and the descriptor's FromContract turns a ComplexEventContract back into the
 * event, so the two directions must agree on the contract's contents.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// FtpUploadDataTransferTimeMethodB InformationElement.
    /// </summary>
    public sealed partial class FtpUploadDataTransferTimeMethodB : Event<FtpUploadDataTransferTimeMethodB, MultiMethodDurationValue>
    {
        /// <summary>
        /// Gets Methdod B value.
        /// </summary>
        [ExportedProperty]
        public Duration DurationMethodB
        {
            get
            {
                // Every exported property reads straight through Value, so a change to the payload
                // type changes what gets exported.
                return Value.DurationMethodB;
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
        /// Gets a value indicating whether if value calculated by time base value.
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
            // The event's text is exactly the payload's text, with nothing about the event itself
            // added.
            return this.Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            // Builds the contract from a ComplexEventData taken from the payload, passing this
            // event instance along with it.
            return this.Value.Data.ToContract(this);
        }
    }

    /// <summary>
    /// FtpUploadDataTransferTimeMethodB Descriptor class.
    /// </summary>
    [SinglePropertyAccessor(
        (int)ElementsAllowed.Infinite,
        "Event information",
        PropertyAccessorType.All)]
    [Description(InformationElementIdentity.FtpUploadDataTransferTimeMethodB)]
    [ContractType(typeof(NORRIRA.Refinement.Contract.ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.L3)]
    [MiscCategory(MiscCategory.Ftp)]
    public sealed partial class FtpUploadDataTransferTimeMethodBDescriptor
        : EventDescriptor<NotApplicable>
    {
        #region Singleton instance

        /// <summary>
        /// FtpUploadDataTransferTimeMethodB One and only instance.
        /// </summary>
        private static readonly FtpUploadDataTransferTimeMethodBDescriptor FtpUploadDataTransferTimeMethodBDescriptorInstance;

        /// <summary>
        /// Singleton property.
        /// </summary>
        public static FtpUploadDataTransferTimeMethodBDescriptor Instance
        {
            // Never null when read, because the static constructor assigns it before any static
            // member is first used.
            get { return FtpUploadDataTransferTimeMethodBDescriptorInstance; }
        }

        /// <summary>
        /// Explicit static constructor to tell C# compiler not to mark type as beforefieldinit.
        /// </summary>
        static FtpUploadDataTransferTimeMethodBDescriptor()
        {
            // Runs once, before first access, so every caller shares this one descriptor.
            FtpUploadDataTransferTimeMethodBDescriptorInstance = new FtpUploadDataTransferTimeMethodBDescriptor();
        }
        #endregion
        #region Method overrides

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract that is not a
            // ComplexEventContract, the type named in the ContractType attribute.
            return new FtpUploadDataTransferTimeMethodB((ComplexEventContract)contract);
        }
        #endregion
    }
}
