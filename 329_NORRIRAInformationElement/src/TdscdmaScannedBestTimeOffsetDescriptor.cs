/*
 * Describes the TD-SCDMA scanned best time offset element as a raw source value per system, with a
 * single unitless integer scale. It rebuilds elements from contracts that carry nullable integer
 * arrays.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{

    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.TdscdmaScannedBestTimeOffset)]
    [MultiplePropertyAccessor(PropertyAccessorType.SourceValue, InformationElementDimensionIdentity.System)]
    [ContractType(typeof(InformationElementContract<int?[]>))]
    public sealed partial class TdscdmaScannedBestTimeOffsetDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The static initializer creates the single instance, and Instance exposes it.
        /// </summary>
        private static readonly TdscdmaScannedBestTimeOffsetDescriptor OneAndOnlyInstance = new TdscdmaScannedBestTimeOffsetDescriptor();

        public static TdscdmaScannedBestTimeOffsetDescriptor Instance => OneAndOnlyInstance;

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The contract must be InformationElementContract<int?[]>, as the ContractType
            // attribute declares; any other type makes the cast throw.
            return new TdscdmaScannedBestTimeOffset((InformationElementContract<int?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // There is no physical unit. Accepted values run from 0 to 0x63FF, which is 25599.
            Add(Unit.None, 0, 0x63FF, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // This sets only the overall range with no coloured sub-ranges, so values get no
            // quality banding. It must match the bounds given in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 0x63FF);
        }
    }
}
