using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

using NORRIRA.Refinement.PCTEL.Utility;

using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.PCTEL.Common
{
    /// <summary>
    /// Abstraction of the common functionality of the Multiple-Input-Multiple-Output (MIMO) 
    /// Estimated Rank Composer.
    /// </summary>
    public abstract class EpsMimoScannedEstimatedRankComposer : global::NORRIRA.Refinement.Shared.EpsMimoScannedEstimatedRankComposer
    {
        /// <summary>
        /// Evaluates and populates dictionaries.
        /// </summary>
        /// <param name="earfcn">Earfcn</param>
        /// <param name="physicalCellId">Physical Cell Id</param>
        /// <param name="closedLoop">Closed Loop</param>
        /// <param name="openLoop">Open Loop</param>
        protected void EvaluateAndPopulateDictionaries(Earfcn earfcn, int physicalCellId, ThroughputAndRank closedLoop, ThroughputAndRank openLoop)
        {
            // When both loops report rank 2, rank 2 is recorded as closed and open loop, whatever
            // the throughputs. Otherwise the loop with strictly higher throughput wins. Equal
            // throughputs record nothing.
            if ((openLoop.Rank == 2) && (closedLoop.Rank == 2))
            {
                AddRank2X2Value(earfcn, physicalCellId, 2);
                AddRankTypeValue(earfcn, physicalCellId, EpsMimoScannedEstimatedRankTypeValue.CLOSED_LOOP_AND_OPEN_LOOP);
            }
            else if (closedLoop.BestThroughput > openLoop.BestThroughput)
            {
                // Rank 0 means no layer-1 throughput was given. In that case nothing is recorded.
                if (closedLoop.Rank > 0)
                {
                    AddRank2X2Value(earfcn, physicalCellId, closedLoop.Rank);
                    AddRankTypeValue(earfcn, physicalCellId, EpsMimoScannedEstimatedRankTypeValue.CLOSED_LOOP);
                }
            }
            else if ((closedLoop.BestThroughput < openLoop.BestThroughput) && (openLoop.Rank > 0))
            {
                AddRank2X2Value(earfcn, physicalCellId, openLoop.Rank);
                AddRankTypeValue(earfcn, physicalCellId, EpsMimoScannedEstimatedRankTypeValue.OPEN_LOOP);
            }
        }

        /// <summary>
        /// Calculates the best throughput and rank for closed loop.
        /// </summary>
        /// <param name="layer1ClosedLoopThroughput">Layer 1 Closed Loop Throughput</param>
        /// <param name="layer2ClosedLoopThroughput1">Layer 2 Closed Loop Throughput1</param>
        /// <param name="layer2ClosedLoopThroughput2">Layer 2 Closed Loop Throughput2</param>
        /// <returns>Throughput and Rank</returns>
        protected static ThroughputAndRank CalculateBestThroughputAndRankForClosedLoop(float? layer1ClosedLoopThroughput, float? layer2ClosedLoopThroughput1, float? layer2ClosedLoopThroughput2)
        {
            // Throughput -1 with rank 0 stands for "no data". Layer-2 streams count only when
            // layer 1 and both streams are present. For example, layer 1 = 5 and streams 3 + 4 = 7
            // gives rank 2 with throughput 7.
            var bestThroughputAndRank = new ThroughputAndRank(-1, 0);

            if (layer1ClosedLoopThroughput.HasValue)
            {
                bestThroughputAndRank.BestThroughput = layer1ClosedLoopThroughput.Value;
                bestThroughputAndRank.Rank = 1;
                if (layer2ClosedLoopThroughput1.HasValue && layer2ClosedLoopThroughput2.HasValue)
                {
                    var tp = layer2ClosedLoopThroughput1.Value + layer2ClosedLoopThroughput2.Value;

                    // The comparison is strict, so a layer-2 sum equal to layer 1 keeps rank 1.
                    if (tp > layer1ClosedLoopThroughput)
                    {
                        bestThroughputAndRank.BestThroughput = tp;
                        bestThroughputAndRank.Rank = 2;
                    }
                }
            }

            return bestThroughputAndRank;
        }
        /// <summary>
        /// Calculates the best throughput and rank for open loop.
        /// </summary>
        /// <param name="layer1OpenLoopThroughput">Layer 1 Open Loop Throughput</param>
        /// <param name="layer2OpenLoopThroughput1">Layer 2 Open Loop Throughput1</param>
        /// <param name="layer2OpenLoopThroughput2">Layer 2 Open Loop Throughput2</param>
        /// <returns>Throughput and Rank</returns>
        protected static ThroughputAndRank CalculateBestThroughputAndRankForOpenLoop(float? layer1OpenLoopThroughput, float? layer2OpenLoopThroughput1, float? layer2OpenLoopThroughput2)
        {
            // Same rules as the closed-loop calculation: -1 with rank 0 when layer 1 is absent,
            // and rank 2 only when the two streams sum to more than layer 1.
            var bestThroughputAndRank = new ThroughputAndRank(-1, 0);

            if (layer1OpenLoopThroughput.HasValue)
            {
                bestThroughputAndRank.BestThroughput = layer1OpenLoopThroughput.Value;
                bestThroughputAndRank.Rank = 1;
                if (layer2OpenLoopThroughput1.HasValue && layer2OpenLoopThroughput2.HasValue)
                {
                    var tp = layer2OpenLoopThroughput1.Value + layer2OpenLoopThroughput2.Value;

                    if (tp > layer1OpenLoopThroughput)
                    {
                        bestThroughputAndRank.BestThroughput = tp;
                        bestThroughputAndRank.Rank = 2;
                    }
                }
            }

            return bestThroughputAndRank;
        }
    }
}
