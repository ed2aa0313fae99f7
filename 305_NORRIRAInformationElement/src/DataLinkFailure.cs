namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Represents a datalink failure event.
    /// </summary>
    [ContractType(typeof(NORRIRA.Refinement.Contract.ComplexEventContract))]
    [Group(GroupCategory.Status)]
    [Description(115032)]
    [RadioTechnology(RadioTechnology.GSM)]
    [MiscCategory(MiscCategory.Handover)]
    [SinglePropertyAccessor]
    public sealed partial class DataLinkFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The singleton instance of this descriptor.
        /// </summary>
        private static readonly DataLinkFailureDescriptor OneAndOnlyInstance = new DataLinkFailureDescriptor();

        /// <summary>
        /// Gets the singleton instance of this descriptor.
        /// </summary>
        /// <value>The singleton instance of this descriptor.</value>
        public static DataLinkFailureDescriptor Instance
        {
            get
            {
                // Always the one instance created by the static initializer.
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Converts a contract to its associated information element.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns>The information element.</returns>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract that is not a
            // ComplexEventContract. DataLinkFailure.ToContract produces that type through the
            // value's Data.
            return new DataLinkFailure((NORRIRA.Refinement.Contract.ComplexEventContract)contract);
        }
    }

    /// <summary>
    /// Represents a datalink failure event.
    /// </summary>
    public sealed partial class DataLinkFailure : Event<DataLinkFailure, DatalinkFailureInformation>
    {
        /// <summary>
        /// Gets the datalink failure value.
        /// </summary>
        /// <value>The datalink failure value.</value>
        [ExportedProperty]
        public DatalinkFailureValue? DatalinkFailureValue
        {
            get
            {
                // Nullable: whatever the information holds, null included, passes through
                // unchanged to export.
                return this.Value.DatalinkFailureValue;
            }
        }

        /// <summary>
        /// Gets the sapi.
        /// </summary>
        /// <value>The sapi.</value>
        [ExportedProperty]
        public int? Sapi
        {
            get
            {
                // Nullable: a null SAPI in the information is exported as null, not as zero.
                return this.Value.Sapi;
            }
        }

        /// <summary>
        /// Converts the information element to a contract.
        /// </summary>
        /// <returns>The contract.</returns>
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Serialization is handed to the value's Data. The descriptor's FromContract must be
            // able to read the resulting ComplexEventContract back.
            return this.Value.Data.ToContract(this);
        }

        /// <summary>
        /// Returns a string that represents the value.
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString()
        {
            // The text is exactly the information's text, with no event prefix.
            return this.Value.ToString();
        }
    }

    /// <summary>
    /// A base class for <seealso cref="DatalinkFailureInformation"/> composers.
    /// </summary>
    [ComposesInformationElement(115032)] 
    public abstract class DataLinkFailureComposer : Composer
    {
        /// <summary>
        /// Create composition with the specified <paramref name="utcTime"/> and <paramref name="value"/>.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, DatalinkFailureInformation value)
        {
            // Composer id 115032 matches the descriptor's Description id. The event is stamped
            // with this composer's ProviderInstanceIdentity.
            this.Send(new DataLinkFailure(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
