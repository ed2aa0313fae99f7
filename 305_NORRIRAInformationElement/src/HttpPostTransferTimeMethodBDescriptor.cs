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
    /// Describes the data transfer time (Method B).
    /// </summary>
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.String)]
    [MeasurementCategory(MeasurementCategory.Data)]
    [MiscCategory(MiscCategory.Http)]
    [Description(InformationElementIdentity.HttpPostTransferTimeMethodB)]
    [ContractType(typeof(ComplexEventContract))]
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostTransferTimeMethodBDescriptor : EventDescriptor<NotApplicable>
    {
        #region Fields
        /// <summary>
        /// The one and only instance of this information element descriptor.
        /// </summary>
        private static readonly HttpPostTransferTimeMethodBDescriptor OneAndOnlyInstance = new HttpPostTransferTimeMethodBDescriptor();
        #endregion 

        #region Properties
        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static HttpPostTransferTimeMethodBDescriptor Instance
        {
            get
            {
                // The instance is created once on first use of the type, so every caller gets the
                // same descriptor.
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
            // A contract of any other type makes this cast throw InvalidCastException. Keep it in
            // line with the ContractType attribute.
            return new HttpPostTransferTimeMethodB((ComplexEventContract)contract);
        }
    }
}
