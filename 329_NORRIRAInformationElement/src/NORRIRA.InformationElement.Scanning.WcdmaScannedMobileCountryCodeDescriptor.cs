namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides a scan Mobile Country Code description.
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Aquisition)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaScannedMobileCountryCode)]
    [ContractType(typeof(InformationElementContract<System.Collections.Generic.IDictionary<int, short>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 1, InformationElementDimensionIdentity.Network1)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 0, InformationElementDimensionIdentity.Network0)]
    public sealed partial class WcdmaScannedMobileCountryCodeDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Represents the one and only instance of the <see cref="WcdmaScannedMobileCountryCodeDescriptor"/> class.
        /// </summary>
        private static readonly WcdmaScannedMobileCountryCodeDescriptor OneAndOnlyInstance = new WcdmaScannedMobileCountryCodeDescriptor();

        /// <summary>
        /// Gets the instance of the <see cref="WcdmaScannedMobileCountryCodeDescriptor"/> class.
        /// </summary>
        public static WcdmaScannedMobileCountryCodeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Creates a new <see cref="WcdmaScannedMobileCountryCode"/> from the 
        /// specified information element contract.
        /// </summary>
        /// <param name="informationElementContract">The <see cref="WcdmaScannedMobileCountryCode"/> as a contract.</param>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaScannedMobileCountryCode((InformationElementContract<System.Collections.Generic.IDictionary<int, short>>)informationElementContract);
        }
    }
}
