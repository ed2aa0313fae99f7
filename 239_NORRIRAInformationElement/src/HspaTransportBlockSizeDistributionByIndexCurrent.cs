using System.Collections.Generic;





namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Defines the information element.
    /// </summary>
    /// <seealso cref="HspaTransportBlockSizeDistributionBase{V}" />
    public sealed partial class HspaTransportBlockSizeDistributionByIndexCurrent : HspaTransportBlockSizeDistributionBase<HspaTransportBlockSizeDistributionByIndexCurrent>, IHspaTransportBlockSizeDistribution
    {
        /// <summary>
        /// Gets the value as a read-only.
        /// </summary>
        /// <value>The value.</value>
        IReadOnlyDictionary<int, int> IHspaTransportBlockSizeDistribution.Value => Value;
    }
}
