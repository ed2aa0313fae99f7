/*
 * Adds NeighborSetCount to the per-antenna RSCP element; it counts how many leading neighbor sets
 * hold a valid value on either antenna.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaNeighborCpichRscpPerAntenna : InformationElementIReadOnlyDictionaryReceivedSignalCodePower<WcdmaNeighborCpichRscpPerAntenna>
    {
        public int NeighborSetCount
        {
            get
            {
                // Walks neighbor sets 1 to 32, adding one to the loop index to form the key's set
                // coordinate, and stops at the first set where neither antenna 0 nor antenna 1 has
                // a valid key. For example, valid sets 1, 2 and 4 give 2, and all 32 valid give
                // 32.
                int count = 0;
                int neighborSetIndex = 0;
                while (neighborSetIndex < 32)
                {
                    int firstAntennaKey = WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(neighborSetIndex + 1, 0);
                    int secondAntennaKey = WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(neighborSetIndex + 1, 1);
                    if (this.IsKeyValid(firstAntennaKey))
                    {
                        ++count;
                    }
                    else if (this.IsKeyValid(secondAntennaKey))
                    {
                        ++count;
                    }
                    else return count;
                    ++neighborSetIndex;
                }
                return count;
            }
        }
    }
}
