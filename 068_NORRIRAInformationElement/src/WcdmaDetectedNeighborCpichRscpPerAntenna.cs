/*
 * Adds a neighbor set count to the per-antenna RSCP element for detected WCDMA neighbors, whose
 * values are keyed by neighbor and antenna coordinates.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class WcdmaDetectedNeighborCpichRscpPerAntenna : InformationElementIReadOnlyDictionaryReceivedSignalCodePower<WcdmaDetectedNeighborCpichRscpPerAntenna>
    {
        /// <summary>
        /// The neighbor set count. Based on the number of RSCP measurements.
        /// </summary>
        public Int32 NeighborSetCount
        {
            get
            {
                Int32 neighborSetCount = 0;

                // Scans neighbor positions 1 to 32 and counts each one where antenna 0 or antenna
                // 1 has a valid key, stopping at the first position where neither does. Example:
                // valid values at neighbors 1, 2 and 4 give 2, because position 3 ends the scan.
                // The result never exceeds 32.
                for (Int32 i = 0; i < 32; i++)
                {
                    Int32 keyAnt0 = WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, 0);
                    Int32 keyAnt1 = WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, 1);
                    
                    if (this.IsKeyValid(keyAnt0) || this.IsKeyValid(keyAnt1))
                    {
                        neighborSetCount++;
                    }
                    else
                    {
                        break;
                    }
                }

                return neighborSetCount;
            }
        }
    }
}
