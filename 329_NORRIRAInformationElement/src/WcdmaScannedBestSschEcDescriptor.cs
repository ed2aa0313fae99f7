/*
 * Describes the scanned WCDMA best SschEc value per scanning channel and turns a contract holding
 * a nullable double array into a WcdmaScannedBestSschEc element. No unit hooks are overridden
 * here, so unit setup is left to UtranRscpDescriptorBase.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.WcdmaScannedBestSschEcValue)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.ScanningChannelList)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class WcdmaScannedBestSschEcDescriptor : UtranRscpDescriptorBase
    {
        private static readonly WcdmaScannedBestSschEcDescriptor OneAndOnlyInstance;
        public static WcdmaScannedBestSschEcDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the contract is not an
        /// InformationElementContract&lt;double?[]&gt;, the type the ContractType attribute
        /// declares.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new WcdmaScannedBestSschEc((InformationElementContract<double?[]>)informationElementContract);
        }

        /// <summary>
        /// Because there is an explicit static constructor, the instance is built when the type is
        /// first accessed rather than at an earlier point chosen by the runtime.
        /// </summary>
        static WcdmaScannedBestSschEcDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScannedBestSschEcDescriptor();
        }
    }
}
