/*
 * Describes the band-class element through attributes (scanning category, CDMA technology,
 * contained enumeration and a size accessor over the scan-channel dimension) and exposes one
 * shared descriptor. It rebuilds elements from serialized contracts whose payload is a nullable
 * int array.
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
    using NORRIRA.Refinement.Utility.CdmaScanning;

    [MeasurementCategory(MeasurementCategory.Scanning)]
    [ContainedEnumeration(typeof(CdmaBandClass))]
    [MiscCategory(MiscCategory.CdmaEvdoPilotScan)]
    [Description(InformationElementIdentity.CdmaEvdoPilotScanBandClass)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [MultiplePropertyAccessor(PropertyAccessorType.Size, InformationElementDimensionIdentity.CdmaEvdoPilotScanChannel)]
    [ContractType(typeof(InformationElementContract<int?[]>))]
    public sealed partial class CdmaEvdoPilotScanBandClassDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once at type initialization; Instance returns this same object on every call.
        /// </summary>
        private static readonly CdmaEvdoPilotScanBandClassDescriptor DescriptorInstance = new CdmaEvdoPilotScanBandClassDescriptor();

        public static CdmaEvdoPilotScanBandClassDescriptor Instance
        {
            get { return DescriptorInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast assumes the int?[] payload named by the ContractType attribute; a contract
            // of any other payload type makes it throw.
            return new CdmaEvdoPilotScanBandClass((InformationElementContract<int?[]>)informationElementContract);
        }
    }
}
