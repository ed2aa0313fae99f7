namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Describes the eventual time (Method B) it took to establish an IP service.
    /// </summary>
    [ContractType(typeof(ComplexEventContract))]
    [MiscCategory(MiscCategory.Http)]
    [SinglePropertyAccessor(int.MaxValue, "HttpPostIPServiceSetupTimeMethodB", PropertyAccessorType.String)]
    [MeasurementCategory(MeasurementCategory.Data)]
    [Description(InformationElementIdentity.HttpPostIPServiceSetupTimeMethodB)]
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostIPServiceSetupTimeMethodBDescriptor : EventDescriptor<NotApplicable>
    {
        #region Constants
        /// <summary>
        /// The name of this information element.
        /// </summary>
        private const string InformationElementName = "HttpPostIPServiceSetupTimeMethodB";
        #endregion 

        #region Fields
        /// <summary>
        /// The one and only instance of this information element descriptor.
        /// </summary>
        private static readonly HttpPostIPServiceSetupTimeMethodBDescriptor OneAndOnlyInstance = new HttpPostIPServiceSetupTimeMethodBDescriptor();
        #endregion

        #region Properties
        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static HttpPostIPServiceSetupTimeMethodBDescriptor Instance
        {
            get
            {
                // The static readonly field is created once, on first use of the type, so every
                // caller shares this one descriptor.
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
            // The cast throws InvalidCastException for any contract that is not a
            // ComplexEventContract. Keep it matching the ContractType attribute on this class.
            return new HttpPostIPServiceSetupTimeMethodB((ComplexEventContract)contract);
        }
    }
}
