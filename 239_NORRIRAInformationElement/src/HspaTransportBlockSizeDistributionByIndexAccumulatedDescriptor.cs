using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the information element.
    /// </summary>
    /// <seealso cref="PercentageDescriptorBase" />
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 0, InformationElementDimensionIdentity.CarrierIndex)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    [MiscCategory(MiscCategory.Hspa)]
    [Description(InformationElementIdentity.HspaTransportBlockSizeDistributionByIndexAccumulatedService)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 1, InformationElementDimensionIdentity.StreamIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 2, InformationElementDimensionIdentity.BlockSizeTableIndex)]
    public sealed partial class HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// One stream spans 295 keys, so block size table indexes 1 to 295 map to offsets 0 to 294.
        /// </summary>
        private const int MultiplerStreamIndex = 295;
        /// <summary>
        /// Each carrier spans two streams of 295 keys. Because decoding takes the stream modulo 2,
        /// a third stream would read back as stream 1.
        /// </summary>
        private const int MultiplercarrierIndex = 590;

        /// <summary>
        /// Created once by the static initializer and reused through Instance.
        /// </summary>
        private static readonly HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor OneAndOnlyInstance =
            new HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor();

        /// <summary>
        /// Gets an instance of this type.
        /// </summary>
        /// <value>The instance.</value>
        public static HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor Instance => OneAndOnlyInstance;
 
        /// <summary>
        /// Gets an optimized value for calculating a unique key from a multidimensional
        /// coordinate.
        /// </summary>
        /// <param name="carrierIndex">Index of the carrier.</param>
        /// <param name="streamIndex">Index of the stream.</param>
        /// <param name="blockSizeTableIndex">Index of the block size table.</param>
        /// <returns>An optimized value of calculating a unique key from a multidimensional 
        /// coordinate.</returns>
        public static int OptimizedCalculateKeyFromMultidimensionalCoordinate(
            int carrierIndex, int streamIndex, int blockSizeTableIndex)
        {
            #region Implementation

            // Shifts each 1-based index to 0-based and weights it by its stride. For example,
            // carrier 1, stream 2, table index 5 gives 4 + 295 + 0 = 299. Indexes beyond 295, or
            // streams beyond 2, spill into the range of another coordinate.
            return (blockSizeTableIndex - 1) +
                (streamIndex - 1) * MultiplerStreamIndex + 
                (carrierIndex - 1) * MultiplercarrierIndex;                

            #endregion
        }

        /// <summary>
        /// Gets an optimized value of a single component from a multidimensional key.
        /// </summary>
        /// <param name="key">The multidimensional Key.</param>
        /// <param name="dimensionIndex">Index of the dimension. It should be either 0 for carrier index
        /// or 1 for stream index or 2 for block size table index
        /// </param>
        /// <returns>An optimized value of a single component from a multidimensional key.</returns>
        public static int OptimizedCalculateKeyComponentFromMultidimensionalKey(
            int key, int dimensionIndex)
        {
            #region Implementation

            // Dimension indexes other than 0, 1 and 2 fall through the switch and return -1.
            int keyComponent = -1;

            switch (dimensionIndex)
            {
                // Carrier Index.
                case 0:
                    // 299 / 590 = 0, plus 1 gives carrier 1.
                    keyComponent = (key / MultiplercarrierIndex) + 1;
                    break;

                // Stream Index.
                case 1:
                    // 299 / 295 = 1 and 1 % 2 = 1, plus 1 gives stream 2. The modulo drops whole
                    // carriers, each of which is two strides long.
                    keyComponent = ((key / MultiplerStreamIndex) % 2) + 1;
                    break;

                // Block Size Table Index.
                case 2:
                    // 299 % 295 = 4, plus 1 gives table index 5.
                    keyComponent = (key % MultiplerStreamIndex) + 1;
                    break;
            }

            return keyComponent;

            #endregion
        }

        /// <summary>
        /// Converts a contract to an information element.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns>The information element in its typed form.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
            NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            #region Implementation

            // Expects the dictionary contract declared in ContractType. Any other contract type
            // makes this cast throw InvalidCastException.
            return new HspaTransportBlockSizeDistributionByIndexAccumulated(
                (InformationElementContract<IDictionary<int, int>>)contract);

            #endregion
        }
    }
}
