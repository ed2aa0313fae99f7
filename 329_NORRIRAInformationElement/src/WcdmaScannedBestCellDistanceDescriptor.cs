using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.DescriptorBaseClasses;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor class
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.GetOnly, InformationElementDimensionIdentity.InBestCellList)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaScannedBestCellDistance)]
    public sealed partial class WcdmaScannedBestCellDistanceDescriptor : DistanceDescriptorBase
    {
        /// <summary>
        /// The one and only instance of this descriptor
        /// </summary>
        private static readonly WcdmaScannedBestCellDistanceDescriptor OneAndOnlyInstance = new WcdmaScannedBestCellDistanceDescriptor();

        /// <summary>
        /// The only instance of this descriptor
        /// </summary>
        public static WcdmaScannedBestCellDistanceDescriptor Instance
        {
            // Every caller shares this one instance, so the descriptor must not hold
            // per-measurement state.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Returns a new instance based on the specified contract
        /// </summary>
        /// <param name="contract">A read-only contract</param>
        /// <returns>A new information element</returns>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The contract must be the double?[] type named in ContractType, or the cast throws;
            // null entries are allowed by the element type.
            return new WcdmaScannedBestCellDistance((InformationElementContract<double?[]>)contract);
        }
    }
}
