/*
 * Describes an LTE scanning cell-distance element whose contract maps int keys to double values,
 * read with DivideByTotal accessors along an instance dimension and a port dimension. No units are
 * registered here, so unit handling is whatever DistanceDescriptorBase provides. One shared
 * instance is built by the static constructor and returned through Instance, and FromContract
 * rebuilds the element from a received contract.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.DescriptorBaseClasses;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [MultidimensionalPropertyAccessor(PropertyAccessorType.DivideByTotal, 0, InformationElementDimensionIdentity.InformationElementInstance)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.DivideByTotal, 1, InformationElementDimensionIdentity.Port)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [Description(InformationElementIdentity.EpsScannedCellDistance)]
    public sealed partial class EpsScannedCellDistanceDescriptor : DistanceDescriptorBase
    {
        /// <summary>
        /// Sole instance, created once by the static constructor before any static member is used.
        /// </summary>
        private static readonly EpsScannedCellDistanceDescriptor OneAndOnlyInstance;
        static EpsScannedCellDistanceDescriptor()
        {
            OneAndOnlyInstance = new EpsScannedCellDistanceDescriptor();
        }
        public static EpsScannedCellDistanceDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The contract carries plain double values, while the composer builds this element
            // from Distance values. The cast throws on any other contract type.
            return new EpsScannedCellDistance((InformationElementContract<IDictionary<int, double>>)contract);
        }
    }
}
