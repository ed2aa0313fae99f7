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
    /// Describes the mean data transmission rate in Method A.
    /// </summary>
    [Description(InformationElementIdentity.HttpPostMeanDataRateMethodA)]
    [MeasurementCategory(MeasurementCategory.Data)]
    [MiscCategory(MiscCategory.Http)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.String)]
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostMeanDataRateMethodADescriptor : EventDescriptor<NotApplicable>
    {
        #region Fields
        /// <summary>
        /// The one and only instance of this information element descriptor.
        /// </summary>
        private static readonly HttpPostMeanDataRateMethodADescriptor OneAndOnlyInstance = new HttpPostMeanDataRateMethodADescriptor();
        #endregion

        #region Properties
        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static HttpPostMeanDataRateMethodADescriptor Instance
        {
            get
            {
                // This is created once when the type is first used, and the same descriptor is
                // always returned.
                return OneAndOnlyInstance;
            }
        }
        #endregion

        /// <summary>
        /// Returns the information element described by this descriptor.
        /// </summary>
        /// <param name="contract">The contract to create information element from.</param>
        /// <returns>
        /// Information element.
        /// </returns>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // A contract of any other type makes this cast throw. It must stay consistent with the
            // ContractType attribute.
            return new HttpPostMeanDataRateMethodA((ComplexEventContract)contract);
        }
    }
}
