namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.CallControl;

    /// <summary>
    /// The singleton descriptor of the dial end information element.
    /// </summary>
    [Description(115081)]
    [ContractType(typeof(NORRIRA.Refinement.Contract.ComplexEventContract))]
    [SinglePropertyAccessor]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.TDSCDMA)]
    [RadioTechnology(RadioTechnology.GSM)]
    [RadioTechnology(RadioTechnology.LTE)]
    [RadioTechnology(RadioTechnology.NR)]
    [MiscCategory(MiscCategory.Call)]
    public sealed partial class DialEndDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The runtime runs this initializer once per app domain, so every read of Instance returns
        /// this same descriptor object.
        /// </summary>
        private static readonly DialEndDescriptor OneAndOnlyInstance =
            new DialEndDescriptor();

        /// <summary>
        /// Gets the only instance of the descriptor.
        /// </summary>
        public static DialEndDescriptor Instance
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
            // The cast throws InvalidCastException for any contract that is not a
            // ComplexEventContract, the type this descriptor declares in its ContractType
            // attribute.
            return new DialEnd((NORRIRA.Refinement.Contract.ComplexEventContract)contract);
        }
    }
}
