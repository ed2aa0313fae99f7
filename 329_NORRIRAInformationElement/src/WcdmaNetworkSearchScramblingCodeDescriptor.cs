/*
 * Describes the WCDMA network-search scrambling code. It keeps the latest value over the combined
 * network, frequency and time dimensions. It registers a single unitless short unit from 0 to 511
 * and uses the same bounds for the value range.
 */
namespace NORRIRA.InformationElement
{

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Measurement)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MultiplePropertyAccessor(PropertyAccessorType.Latest, InformationElementDimensionIdentity.Network| InformationElementDimensionIdentity.Frequency | InformationElementDimensionIdentity.Time)]
    [Description(IE.WcdmaNetworkSearchScramblingCode)]
    
    public sealed partial class WcdmaNetworkSearchScramblingCodeDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// The field is built once, and Instance always returns that same object.
        /// </summary>
        private static readonly WcdmaNetworkSearchScramblingCodeDescriptor OneAndOnlyInstance = new WcdmaNetworkSearchScramblingCodeDescriptor();

        public static WcdmaNetworkSearchScramblingCodeDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected sealed override void OnAddUnits()
        {
            // These bounds repeat the ValueRange in OnPrepareUnit, and the two must change
            // together.
            this.Add(Unit.None, 0, 511, UnitOptions.HasNativeNumeric);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 511);
        }
    }
}
