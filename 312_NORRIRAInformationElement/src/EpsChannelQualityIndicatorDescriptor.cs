/*
 * Describes the EPS channel quality indicator as a byte value laid out over two dimensions,
 * serving cell and MIMO stream, and exposes one shared descriptor instance. The key helper reads
 * each dimension's coordinate range from that instance, and FromContract turns an incoming
 * contract into the element object.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EpsChannelQualityIndicator)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Indexer, 0, InformationElementDimensionIdentity.ZeroBasedServingCellIndex)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, byte>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Indexer, 1, InformationElementDimensionIdentity.ZeroBasedMimoStreamIndex)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    public sealed partial class EpsChannelQualityIndicatorDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EpsChannelQualityIndicatorDescriptor OneAndOnlyInstance = new EpsChannelQualityIndicatorDescriptor();

        public static EpsChannelQualityIndicatorDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Adds each zero-based index to the minimum coordinate of its dimension, then asks the
        /// descriptor for the combined key. For example, if both ranges started at 1, serving cell
        /// 0 and stream 1 would become coordinates 1 and 2.
        /// </summary>
        public static int CalculateKeyFromZeroBasedDimensions(int zeroBasedServingCellIndex, int zeroBasedMimoStreamIndex)
        {
            var descriptor = Instance;
            // Dimension 0 is the serving cell and dimension 1 the MIMO stream, matching the
            // positions in the accessor attributes.
            var servingCellIndexRange = descriptor.GetValidDimensionCoordinateRange(0);
            var mimoStreamIndexRange = descriptor.GetValidDimensionCoordinateRange(1);
            return descriptor.CalculateKeyFromMultidimensionalCoordinate(servingCellIndexRange.Min + zeroBasedServingCellIndex, mimoStreamIndexRange.Min + zeroBasedMimoStreamIndex);
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast expects the dictionary contract named in ContractType, and any other
            // contract type throws InvalidCastException.
            return new EpsChannelQualityIndicator((InformationElementContract<IDictionary<int, byte>>)informationElementContract);
        }
    }
}
