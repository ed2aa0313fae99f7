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
    /// Describes the eventual time (Method A) it took to establish an IP service.
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Data)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "HttpPostIPServiceSetupTimeMethodA", PropertyAccessorType.String)]
    [Description(InformationElementIdentity.HttpPostIPServiceSetupTimeMethodA)]
    [MiscCategory(MiscCategory.Http)]
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostIPServiceSetupTimeMethodADescriptor : EventDescriptor<NotApplicable>
    {
        #region Constants
        /// <summary>
        /// The name of this information element.
        /// </summary>
        private const string InformationElementName = "HttpPostIPServiceSetupTimeMethodA";
        #endregion Constants

        #region Fields
        /// <summary>
        /// The one and only instance of this information element descriptor.
        /// </summary>
        private static readonly HttpPostIPServiceSetupTimeMethodADescriptor OneAndOnlyInstance = new HttpPostIPServiceSetupTimeMethodADescriptor();
        #endregion

        #region Properties
        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static HttpPostIPServiceSetupTimeMethodADescriptor Instance
        {
            get
            {
                // The static readonly field is created once per type initialisation, so every
                // caller shares it.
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
            // ComplexEventContract. Change it only together with ContractType.
            return new HttpPostIPServiceSetupTimeMethodA((ComplexEventContract)contract);
        }
    }
}
