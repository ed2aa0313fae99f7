/*
 * Describes the GSM-scanned mobile country code element through one shared instance. The
 * attributes link it to its identity, the short?[] contract, GSM scanning and access per scanner
 * channel. FromContract rebuilds the element from that contract, and both unit hooks set the value
 * range to 0 through 999.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.GsmScannedMobileCountryCode)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MeasurementCategory(MeasurementCategory.GsmScanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.Identity, InformationElementDimensionIdentity.ScannerChannel)]
    public sealed partial class GsmScannedMobileCountryCodeDescriptor : ConcreteInformationElementDescriptor<short>
    {
        private static readonly GsmScannedMobileCountryCodeDescriptor OneAndOnlyInstance;

        /// <summary>
        /// The static constructor creates the instance once, before the type is first used.
        /// </summary>
        static GsmScannedMobileCountryCodeDescriptor() =>
            OneAndOnlyInstance = new GsmScannedMobileCountryCodeDescriptor();

        public static GsmScannedMobileCountryCodeDescriptor Instance =>
            OneAndOnlyInstance;

        protected override InformationElement FromContract(InformationElementContract contract) =>
            new GsmScannedMobileCountryCode((InformationElementContract<short?[]>)contract);

        protected override void OnAddUnits() =>
            base.Add(Unit.Value, 0, 999, UnitOptions.Zero | UnitOptions.Positive);

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor) =>
            unitDescriptor.ValueRange.Set(0, 999);
    }
}
