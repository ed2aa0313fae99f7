/*
 * Describes the TD-SCDMA scanned best UARFCN element as a raw source value per system. Its values
 * are handled as int here, although its contract carries nullable short arrays.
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
    [Description(InformationElementIdentity.TdscdmaScannedBestUarfcn)]
    [MultiplePropertyAccessor(PropertyAccessorType.SourceValue, InformationElementDimensionIdentity.System)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    public sealed partial class TdscdmaScannedBestUarfcnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The static initializer creates the single instance, and Instance returns it.
        /// </summary>
        private static readonly TdscdmaScannedBestUarfcnDescriptor OneAndOnlyInstance = new TdscdmaScannedBestUarfcnDescriptor();

        public static TdscdmaScannedBestUarfcnDescriptor Instance => OneAndOnlyInstance;

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast expects short?[] payloads, not int?[], so a contract of any other element
            // type throws.
            return new TdscdmaScannedBestUarfcn((InformationElementContract<short?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // The scale is unitless, with bounds 0 to 0x3FFF, which is 16383. Both bounds fit
            // within short, so the short contract payload can hold them.
            Add(Unit.None, 0, 0x3FFF, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Only the overall range is set, with no colour bands, and it matches the bounds in
            // OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 0x3FFF);
        }
    }
}
