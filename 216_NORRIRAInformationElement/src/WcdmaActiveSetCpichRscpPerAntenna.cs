/*
 * Wraps per-antenna RSCP readings as a read-only dictionary element and adds a lazily computed
 * count of the leading active-set cells that carry data on antenna 0 or 1.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represents the WcdmaActiveSetCpichRscpPerAntenna information element that acts as a
    /// read only dictionary.
    /// </summary>
    public sealed partial class WcdmaActiveSetCpichRscpPerAntenna :
        InformationElementIReadOnlyDictionaryReceivedSignalCodePower<WcdmaActiveSetCpichRscpPerAntenna>
    {
        /// <summary>
        /// Null until ActiveSetCount is first read; afterwards it holds the count, so later reads
        /// skip the key checks.
        /// </summary>
        private int? activeSetCount;

        public int ActiveSetCount
        {
            get 
            {
                if (activeSetCount != null)
                {
                    return activeSetCount.Value;
                }
                var count = 0;
                // Walks cells 1 through 6 and stops at the first cell with no valid key on either
                // antenna. For example, data on cells 1 and 2 and none on cell 3 gives 2, and
                // cells after such a gap are not counted.
                for (var i = 0; i < 6; i++)
                {
                    var keyForAntenna0 =
                        WcdmaActiveSetCpichRscpPerAntennaDescriptor.Instance.GetKeyForAntenna0(i + 1);
                    var keyForAntenna1 =
                        WcdmaActiveSetCpichRscpPerAntennaDescriptor.Instance.GetKeyForAntenna1(i + 1);
                    if (!IsKeyValid(keyForAntenna0) && !IsKeyValid(keyForAntenna1))
                    {
                        break;
                    }
                    count++;
                }
                activeSetCount = count;
                return activeSetCount.Value;
            }
        }
    }
}
