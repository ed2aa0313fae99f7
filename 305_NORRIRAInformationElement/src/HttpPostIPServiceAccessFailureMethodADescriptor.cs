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
    /// Describes the reason that an HTTP post did not receive its final trigger.
    /// </summary>
    [ContractType(typeof(ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.Data)]
    [MiscCategory(MiscCategory.Http)]
    [Description(InformationElementIdentity.HttpPostIPServiceAccessFailureMethodA)]
    [SinglePropertyAccessor(int.MaxValue, "HttpPostIPServiceAccessFailureMethodA", PropertyAccessorType.String)]
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "Reviewed with Chris Example")]
    public sealed partial class HttpPostIPServiceAccessFailureMethodADescriptor : EventDescriptor<NotApplicable>
    {
        #region Constants
        /// <summary>
        /// The name of this information element.
        /// </summary>
        private const string InformationElementName = "HttpPostIPServiceAccessFailureMethodA";
         #endregion 

        #region Fields
        /// <summary>
        /// The one and only instance of this information element descriptor.
        /// </summary>
        private static readonly HttpPostIPServiceAccessFailureMethodADescriptor OneAndOnlyInstance = new HttpPostIPServiceAccessFailureMethodADescriptor();
        #endregion

        #region Properties
        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static HttpPostIPServiceAccessFailureMethodADescriptor Instance
        {
            get
            {
                // The instance is created once on first use of the type, and this returns that
                // same object on every call.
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
            // The cast throws InvalidCastException unless the stored contract is a
            // ComplexEventContract, the type named by ContractType on this class.
            return new HttpPostIPServiceAccessFailureMethodA((ComplexEventContract)contract);
        }
    }
}
