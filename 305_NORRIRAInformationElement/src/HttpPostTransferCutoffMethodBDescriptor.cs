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
    /// Describes the reason the HttpPost has ended according to Method B.
    /// </summary>
    [MiscCategory(MiscCategory.Http)]
    [ContractType(typeof(ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.Data)]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.String)]
    [Description(InformationElementIdentity.HttpPostTransferCutoffMethodB)]
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostTransferCutoffMethodBDescriptor : EventDescriptor<byte>
    {
        #region Fields
        /// <summary>
        /// The one and only instance of this information element descriptor.
        /// </summary>
        private static readonly HttpPostTransferCutoffMethodBDescriptor OneAndOnlyInstance = new HttpPostTransferCutoffMethodBDescriptor();
        #endregion

        #region Properties
        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static HttpPostTransferCutoffMethodBDescriptor Instance
        {
            get
            {
                // The instance is created once when the type is first used, so all callers share
                // it.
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
            // The cast throws InvalidCastException for other contract types. It must agree with
            // the ContractType attribute above.
            return new HttpPostTransferCutoffMethodB((ComplexEventContract)contract);
        }
    }
}
