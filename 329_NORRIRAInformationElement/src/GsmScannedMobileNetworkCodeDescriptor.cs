/*
 * Describes the GSM-scanned mobile network code element through one static instance. Its
 * attributes give its identity, the short?[] contract type, GSM scanning and access per scanner
 * channel. FromContract turns a contract back into the element, and the unit hooks set the allowed
 * value range to 0 through 999.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.GsmScannedMobileNetworkCode)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MeasurementCategory(MeasurementCategory.GsmScanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.Identity, InformationElementDimensionIdentity.ScannerChannel)]
    public sealed partial class GsmScannedMobileNetworkCodeDescriptor : ConcreteInformationElementDescriptor<short>
    {
        private static readonly GsmScannedMobileNetworkCodeDescriptor OneAndOnlyInstance;

        /// <summary>
        /// The instance is built once, in the static constructor.
        /// </summary>
        static GsmScannedMobileNetworkCodeDescriptor() =>
            OneAndOnlyInstance = new GsmScannedMobileNetworkCodeDescriptor();

        public static GsmScannedMobileNetworkCodeDescriptor Instance =>
            OneAndOnlyInstance;

        protected override InformationElement FromContract(InformationElementContract contract) =>
            new GsmScannedMobileNetworkCode((InformationElementContract<short?[]>)contract);

        protected override void OnAddUnits() =>
            base.Add(Unit.Value, 0, 999, UnitOptions.Zero | UnitOptions.Positive);

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor) =>
            unitDescriptor.ValueRange.Set(0, 999);
    }
}
