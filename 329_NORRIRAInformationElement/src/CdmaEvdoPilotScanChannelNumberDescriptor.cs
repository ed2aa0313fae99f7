/*
 * Describes the channel-number element with scanning, CDMA and size-accessor attributes over the
 * scan-channel dimension, and shares one descriptor instance. It turns serialized contracts
 * carrying a nullable short array back into CdmaEvdoPilotScanChannelNumber elements.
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

    [MiscCategory(MiscCategory.CdmaEvdoPilotScan)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.Size, InformationElementDimensionIdentity.CdmaEvdoPilotScanChannel)]
    [Description(InformationElementIdentity.CdmaEvdoPilotScanChannelNumber)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    public sealed partial class CdmaEvdoPilotScanChannelNumberDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Single instance created at type initialization and returned by Instance.
        /// </summary>
        private static readonly CdmaEvdoPilotScanChannelNumberDescriptor OneAndOnlyInstance = new CdmaEvdoPilotScanChannelNumberDescriptor();

        public static CdmaEvdoPilotScanChannelNumberDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Relies on the contract holding the short?[] payload declared in ContractType; any
            // other payload type makes the cast throw.
            return new CdmaEvdoPilotScanChannelNumber((InformationElementContract<short?[]>)informationElementContract);
        }
    }
}
