/*
 * Describes the two-dimensional pilot-delay element, declaring dimension 0 as scan channel and
 * dimension 1 as pilot through size accessors, and shares one descriptor instance. The composer
 * reads each dimension's valid coordinate range from it and uses it to verify coordinates and
 * compute keys.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MiscCategory(MiscCategory.CdmaEvdoPilotScan)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Size, 1, InformationElementDimensionIdentity.CdmaEvdoPilotScanPilot)]
    [Description(InformationElementIdentity.CdmaEvdoPilotScanPilotDelay)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Size, 0, InformationElementDimensionIdentity.CdmaEvdoPilotScanChannel)]
    [RadioTechnology(RadioTechnology.Cdma)]
    public sealed partial class CdmaEvdoPilotScanPilotDelayDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Single instance built at type initialization.
        /// </summary>
        private static readonly CdmaEvdoPilotScanPilotDelayDescriptor OneAndOnlyInstance = new CdmaEvdoPilotScanPilotDelayDescriptor();

        public static CdmaEvdoPilotScanPilotDelayDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
