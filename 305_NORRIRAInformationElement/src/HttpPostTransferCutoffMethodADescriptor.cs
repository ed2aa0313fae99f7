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
    /// Describes the reason the HttpPost has ended according to Method A.
    /// </summary>
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.String)]
    [Description(InformationElementIdentity.HttpPostTransferCutoffMethodA)]
    [MeasurementCategory(MeasurementCategory.Data)]
    [ContractType(typeof(ComplexEventContract))]
    [MiscCategory(MiscCategory.Http)]
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostTransferCutoffMethodADescriptor : EventDescriptor<byte>
    {
        #region Fields
        /// <summary>
        /// The one and only instance of this information element descriptor.
        /// </summary>
        private static readonly HttpPostTransferCutoffMethodADescriptor OneAndOnlyInstance = new HttpPostTransferCutoffMethodADescriptor();
        #endregion

        #region Properties
        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static HttpPostTransferCutoffMethodADescriptor Instance
        {
            get
            {
                // The instance is created once on first use of the type, so all callers share it.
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
            // The cast throws InvalidCastException for other contract types. Keep it matching the
            // ContractType attribute above.
            return new HttpPostTransferCutoffMethodA((ComplexEventContract)contract);
        }
    }
}
