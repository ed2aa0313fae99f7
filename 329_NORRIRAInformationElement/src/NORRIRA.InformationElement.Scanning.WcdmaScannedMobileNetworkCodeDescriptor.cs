namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides a scan Mobile Network Code description.
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Aquisition)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaScannedMobileNetworkCode)]
    [ContractType(typeof(InformationElementContract<System.Collections.Generic.IDictionary<int, short>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 1, InformationElementDimensionIdentity.Network1)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 0, InformationElementDimensionIdentity.Network0)]
    public sealed partial class WcdmaScannedMobileNetworkCodeDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Represents the one and only instance of the <see cref="WcdmaScannedMobileNetworkCodeDescriptor"/> class.
        /// </summary>
        private static readonly WcdmaScannedMobileNetworkCodeDescriptor OneAndOnlyInstance = new WcdmaScannedMobileNetworkCodeDescriptor();

        /// <summary>
        /// Gets the instance of the <see cref="WcdmaScannedMobileNetworkCodeDescriptor"/> class.
        /// </summary>
        public static WcdmaScannedMobileNetworkCodeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Creates a new <see cref="WcdmaScannedMobileNetworkCode"/> from the 
        /// specified information element contract.
        /// </summary>
        /// <param name="informationElementContract">The <see cref="WcdmaScannedMobileNetworkCode"/> as a contract.</param>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaScannedMobileNetworkCode((InformationElementContract<System.Collections.Generic.IDictionary<int, short>>)informationElementContract);
        }
    }
}
