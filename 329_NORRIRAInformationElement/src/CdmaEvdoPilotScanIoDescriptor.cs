/*
 * Describes the Io element as a signal-strength accessor over the scan-channel dimension, with
 * scanning and CDMA attributes, and shares one descriptor instance. It rebuilds
 * CdmaEvdoPilotScanIo elements from contracts that carry a nullable double array.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.SignalStrength, InformationElementDimensionIdentity.CdmaEvdoPilotScanChannel)]
    [MiscCategory(MiscCategory.CdmaEvdoPilotScan)]
    [Description(InformationElementIdentity.CdmaEvdoPilotScanIo)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [RadioTechnology(RadioTechnology.Cdma)]
    public sealed partial class CdmaEvdoPilotScanIoDescriptor : CdmaScannedRssiDescriptorBase
    {
        /// <summary>
        /// Created once at type initialization; Instance always hands back this object.
        /// </summary>
        private static readonly CdmaEvdoPilotScanIoDescriptor OneAndOnlyInstance = new CdmaEvdoPilotScanIoDescriptor();

        public static CdmaEvdoPilotScanIoDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The contract must carry the double?[] payload declared in ContractType, or the cast
            // throws.
            return new CdmaEvdoPilotScanIo((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
