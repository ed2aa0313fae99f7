namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The singletone descriptor of the no reported data information element.
    /// </summary>
    [Group(GroupCategory.Status)]
    [Description(118426)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.TDSCDMA)]
    [RadioTechnology(RadioTechnology.CDMA)]
    [RadioTechnology(RadioTechnology.GSM)]
    [RadioTechnology(RadioTechnology.LTE)]
    [RadioTechnology(RadioTechnology.NR)]
    [MiscCategory(MiscCategory.Handover)]
    [SinglePropertyAccessor]
    [ContractType(typeof(Refinement.Contract.NoValueEventContract))]
    public sealed partial class NoReportedDataDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once when the type initializes; Instance always hands out this object.
        /// </summary>
        private static readonly NoReportedDataDescriptor OneAndOnlyInstance = 
            new NoReportedDataDescriptor();

        /// <summary>
        /// Gets the only instance of the descriptor.
        /// </summary>
        public static NoReportedDataDescriptor Instance 
        { 
            get
            {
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
            // A NoValueEventContract carries no payload, so the event is rebuilt from only the
            // contract's time and provider identity. The identity is wrapped in a
            // ProviderCompoundIdentity to match what the event constructor takes.
            return new NoReportedData(
                contract.Time,
                new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
    
    /// <summary>
    /// Represents a no reported data event.
    /// </summary>
    public sealed partial class NoReportedData : Event<NoReportedData, NotApplicable>
    {        
        /// <summary>
        /// Converts the information element to a contract.
        /// </summary>
        /// <returns>The contract.</returns>
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Writes the same NoValueEventContract type that ContractType declares and
            // FromContract reads back, so save and load use one contract shape.
            return new NORRIRA.Refinement.Contract.NoValueEventContract(this);
        }

        /// <summary>
        /// Returns a string representation of the object.
        /// </summary>
        /// <returns>A string representation of the object.</returns>
        public override string ToString()
        {
            // The event has no value, so its text is always empty; callers should not expect a
            // label here.
            return string.Empty;
        }
    }

    /// <summary>
    /// A base class for the <seealso cref="NoReportedData"/> composer.
    /// </summary>
    [ComposesInformationElement(118426)]
    public abstract class NoReportedDataComposer : Composer 
    {
        /// <summary>
        /// Creates the composition of a new <seealso cref="NoReportedData"/> event with the specified UTC time.
        /// </summary>
        /// <param name="utcTime">The UTC time, associated with the time component of the newly created event.</param>
        protected void Create(UtcTime utcTime)
        {   
            // Composer id 118426 matches the descriptor's Description id. The event carries only
            // the time and this composer's provider identity.
            this.Send(new NoReportedData(utcTime, this.ProviderInstanceIdentity));
        }
    }        
}
