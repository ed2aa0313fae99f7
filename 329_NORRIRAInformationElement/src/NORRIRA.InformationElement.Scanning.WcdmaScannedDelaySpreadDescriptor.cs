namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides a WCDMA Delay Spread description.
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Aquisition)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaScannedDelaySpread)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 1, InformationElementDimensionIdentity.Network1)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 0, InformationElementDimensionIdentity.Network0)]
    public sealed partial class WcdmaScannedDelaySpreadDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Represents the one and only instance of the <see cref="WcdmaScannedDelaySpreadDescriptor"/> class.
        /// </summary>
        private static readonly WcdmaScannedDelaySpreadDescriptor MInstance = new WcdmaScannedDelaySpreadDescriptor();

        /// <summary>
        /// Gets the instance of the <see cref="WcdmaScannedDelaySpreadDescriptor"/> class.
        /// </summary>
        public static WcdmaScannedDelaySpreadDescriptor Instance
        {
            get
            {
                return MInstance;
            }
        }
    }
}
