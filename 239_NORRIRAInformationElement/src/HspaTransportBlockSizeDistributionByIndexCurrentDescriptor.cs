/*
 * Describes the current HSPA transport block size distribution by index for WCDMA radio
 * measurements and turns its wire contracts back into typed elements. The attributes set its
 * categories, mark the contract as an InformationElementContract of IDictionary<int, int>, and
 * name three dictionary dimensions: carrier index (0), stream index (1) and block size table index
 * (2). One shared instance is exposed through Instance, and FromContract builds a
 * HspaTransportBlockSizeDistributionByIndexCurrent from each incoming contract.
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
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.Hspa)]
    [Group(GroupCategory.Default)]
    [Description(InformationElementIdentity.HspaTransportBlockSizeDistributionByIndexCurrentService)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 0, InformationElementDimensionIdentity.CarrierIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 1, InformationElementDimensionIdentity.StreamIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 2, InformationElementDimensionIdentity.BlockSizeTableIndex)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    public sealed partial class HspaTransportBlockSizeDistributionByIndexCurrentDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once when the type is initialized, so Instance hands every caller the same
        /// descriptor object.
        /// </summary>
        private static readonly HspaTransportBlockSizeDistributionByIndexCurrentDescriptor OneAndOnlyInstance =
            new HspaTransportBlockSizeDistributionByIndexCurrentDescriptor();

        /// <summary>
        /// Gets an instance of this type.
        /// </summary>
        /// <value>The instance.</value>
        public static HspaTransportBlockSizeDistributionByIndexCurrentDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Converts a contract to an information element.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns>The information element in its typed form.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
            NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            #region Implementation

            // The explicit cast throws InvalidCastException when the contract's runtime type is
            // not InformationElementContract<IDictionary<int, int>>. A null contract passes the
            // cast unchanged and goes straight to the constructor.
            return new HspaTransportBlockSizeDistributionByIndexCurrent(
                (InformationElementContract<IDictionary<int, int>>)contract);

            #endregion
        }
    }
}
