namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Describes the mean data transmission rate in Method B.
    /// </summary>
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.String)]
    [MiscCategory(MiscCategory.Http)]
    [MeasurementCategory(MeasurementCategory.Data)]
    [Description(InformationElementIdentity.HttpPostMeanDataRateMethodB)]
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostMeanDataRateMethodBDescriptor : EventDescriptor<NotApplicable>
    {
        #region Fields
        /// <summary>
        /// The one and only instance of this information element descriptor.
        /// </summary>
        private static readonly HttpPostMeanDataRateMethodBDescriptor OneAndOnlyInstance = new HttpPostMeanDataRateMethodBDescriptor();
        #endregion Fields

        #region Properties
        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static HttpPostMeanDataRateMethodBDescriptor Instance
        {
            get
            {
                // The instance is built once per type initialisation, so this always returns the
                // same descriptor.
                return OneAndOnlyInstance;
            }
        }
        #endregion Properties

        /// <summary>
        /// Returns the information element described by this descriptor.
        /// </summary>
        /// <param name="contract">The contract to create information element from.</param>
        /// <returns>
        /// Information element.
        /// </returns>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Any contract other than a ComplexEventContract makes this cast throw. Change it
            // together with the ContractType attribute.
            return new HttpPostMeanDataRateMethodB((ComplexEventContract)contract);
        }
    }
}
