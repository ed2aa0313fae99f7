/*
 * Holds the single descriptor for the TD-SCDMA band-scan element, declaring an int?[] contract,
 * the band enumeration it contains and a Set accessor indexed by the cell frequency band indicator
 * dimension.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.TdscdmaRssiScanBand)]
    [RadioTechnology(RadioTechnology.TDSCDMA)]
    [MeasurementCategory(MeasurementCategory.RadioInformation)]
    [MultiplePropertyAccessor(PropertyAccessorType.Set, InformationElementDimensionIdentity.CellFrequencyBandIndicator)]
    [ContractType(typeof(InformationElementContract<int?[]>))]
    [ContainedEnumeration(typeof(Refinement.Utility.TdscdmaScanning.TdscdmaScannedBand))]
    public sealed partial class TdscdmaRssiScanBandDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly TdscdmaRssiScanBandDescriptor OneAndOnlyInstance;

        public static TdscdmaRssiScanBandDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast assumes the int?[] contract produced by TdscdmaRssiScanBand.ToContract; any
            // other contract type throws InvalidCastException.
            return new TdscdmaRssiScanBand((InformationElementContract<int?[]>)contract);
        }

        /// <summary>
        /// Runs once, so every read of Instance returns the same object.
        /// </summary>
        static TdscdmaRssiScanBandDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaRssiScanBandDescriptor();
        }
    }
}
