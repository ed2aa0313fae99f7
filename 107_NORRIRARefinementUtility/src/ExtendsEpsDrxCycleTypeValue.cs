/*
 * Maps the two EpsDrxCycleTypeValue members to display text through an extension method backed by
 * a static lookup table.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Extends EpsDrxCycleTypeValue enum type
    /// </summary>
    public static class ExtendsEpsDrxCycleTypeValue
    {
        /// <summary>
        /// Shared read-only table, filled once during static initialization and only read
        /// afterwards.
        /// </summary>
        private static readonly Dictionary<EpsDrxCycleTypeValue, string> EpsDrxCycleTypeValueStrings =
                                        new Dictionary<EpsDrxCycleTypeValue, string>
                                        {
                                            { EpsDrxCycleTypeValue.LongDrx, "Long DRX" },
                                            {EpsDrxCycleTypeValue.ShortDrx,"Short DRX"}
        };

        /// <summary>
        /// Extends EpsDrxCycleTypeValue member method.
        /// </summary>  
        public static string StringValue(this EpsDrxCycleTypeValue value)
        {
            string result;
            EpsDrxCycleTypeValueStrings.TryGetValue(value, out result);
            // A value with no entry leaves result null, so StringValue returns an empty string
            // instead.
            return result ?? string.Empty;
        }
    }
}
