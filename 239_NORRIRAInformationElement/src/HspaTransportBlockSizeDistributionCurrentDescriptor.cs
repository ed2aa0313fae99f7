/*
 * Describes the current HSPA transport block size distribution for WCDMA radio measurements and
 * rebuilds typed elements from their contracts. The attributes give its categories and an
 * InformationElementContract of IDictionary<int, int> as contract type. They also map the
 * dictionary dimensions to carrier index (0), stream index (1) and dense index (2). The numeric
 * argument, not the order the attributes are listed in, sets each dimension's position. Callers
 * reach the single instance through Instance, and FromContract wraps each contract in a
 * HspaTransportBlockSizeDistributionCurrent.
 */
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
    [MiscCategory(MiscCategory.Hspa)]
    [Description(InformationElementIdentity.HspaTransportBlockSizeDistributionCurrentService)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [Group(GroupCategory.Default)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 1, InformationElementDimensionIdentity.StreamIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 0, InformationElementDimensionIdentity.CarrierIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 2, InformationElementDimensionIdentity.DenseIndex)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    public sealed partial class HspaTransportBlockSizeDistributionCurrentDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Built once during type initialization; Instance always returns this same object.
        /// </summary>
        private static readonly HspaTransportBlockSizeDistributionCurrentDescriptor OneAndOnlyInstance =
            new HspaTransportBlockSizeDistributionCurrentDescriptor();

        /// <summary>
        /// Gets an instance of this type.
        /// </summary>
        /// <value>The instance.</value>
        public static HspaTransportBlockSizeDistributionCurrentDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Converts a contract to an information element.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns>The information element in its typed form.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
            NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            #region Implementation

            // A contract of any other runtime type makes this cast throw InvalidCastException. A
            // null contract gets through the cast and is handed to the constructor as is.
            return new HspaTransportBlockSizeDistributionCurrent(
                (InformationElementContract<IDictionary<int, int>>)contract);

            #endregion
        }
    }
}
