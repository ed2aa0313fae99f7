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
    [Description(InformationElementIdentity.HspaTransportBlockSizeDistributionAccumulatedService)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.Hspa)]
    [Group(GroupCategory.Default)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 0, InformationElementDimensionIdentity.CarrierIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 1, InformationElementDimensionIdentity.StreamIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 2, InformationElementDimensionIdentity.DenseIndex)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    public sealed partial class HspaTransportBlockSizeDistributionAccumulatedDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// One stream spans 295 keys, holding dense indexes 1 to 295 as offsets 0 to 294.
        /// </summary>
        private const int MultiplerStreamIndex = 295;
        /// <summary>
        /// One carrier spans two stream strides of 295 keys each. Stream decoding takes modulo 2,
        /// so only stream indexes 1 and 2 decode back correctly.
        /// </summary>
        private const int MultiplercarrierIndex = 590;

        private static readonly HspaTransportBlockSizeDistributionAccumulatedDescriptor OneAndOnlyInstance =
            new HspaTransportBlockSizeDistributionAccumulatedDescriptor();

        /// <summary>
        /// Gets an instance of this type.
        /// </summary>
        /// <value>The instance.</value>
        public static HspaTransportBlockSizeDistributionAccumulatedDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Gets an optimized value for calculating a unique key from a multidimensional
        /// coordinate.
        /// </summary>
        /// <param name="carrierIndex">Index of the carrier.</param>
        /// <param name="streamIndex">Index of the stream.</param>
        /// <param name="denseIndex">Index of the dense.</param>
        /// <returns>An optimized value of calculating a unique key from a multidimensional
        /// coordinate.</returns>
        public static int OptimizedCalculateKeyFromMultidimensionalCoordinate(int carrierIndex,
            int streamIndex, int denseIndex)
        {
            #region Implementation

            // Flattens the 1-based coordinates into a 0-based key, with carrier 1, stream 1, dense
            // index 1 giving 0. For example, carrier 2, stream 2, dense index 10 gives 9 + 295 +
            // 590 = 894. A dense index outside 1 to 295 or a stream outside 1 to 2 produces a key
            // that another coordinate also produces.
            return (denseIndex - 1) +
                (streamIndex - 1) * MultiplerStreamIndex +
                (carrierIndex - 1) * MultiplercarrierIndex;

            #endregion
        }

        /// <summary>
        /// Gets an optimized value of a single component from a multidimensional key.
        /// </summary>
        /// <param name="key">The multidimensional Key.</param>
        /// <param name="dimensionIndex">Index of the dimension. It should be either 0 for carrier index
        /// or 1 for stream index or 2 for dense index
        /// </param>
        /// <returns>An optimized value of a single component from a multidimensional key.</returns>
        public static int OptimizedCalculateKeyComponentFromMultidimensionalKey(
            int key, int dimensionIndex)
        {
            #region Implementation

            // Any dimension index other than 0, 1 or 2 returns -1.
            int keyComponent = -1;

            switch (dimensionIndex)
            {
                // Carrier Index.
                case 0:
                    // 894 / 590 = 1, plus 1 gives carrier 2.
                    keyComponent = (key / MultiplercarrierIndex) + 1;
                    break;

                // Stream Index.
                case 1:
                    // 894 / 295 = 3 and 3 % 2 = 1, plus 1 gives stream 2. The modulo removes the
                    // carrier part, because each carrier spans exactly two strides.
                    keyComponent = ((key / MultiplerStreamIndex) % 2) + 1;
                    break;

                // Dense Index.
                case 2:
                    // 894 % 295 = 9, plus 1 gives dense index 10.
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

            // The cast requires InformationElementContract<IDictionary<int, int>>, as declared in
            // ContractType. Any other contract type throws InvalidCastException.
            return new HspaTransportBlockSizeDistributionAccumulated(
                (InformationElementContract<IDictionary<int, int>>)contract);

            #endregion
        }
    }
}
