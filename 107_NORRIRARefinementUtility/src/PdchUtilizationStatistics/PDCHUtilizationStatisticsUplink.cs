/*
 * Tallies uplink blocks by type for two timeslots. The statistics class keeps one
 * UplinkTimeslotInfo per timeslot in a list, which Clear rebuilds, and IncrementBlockType adds to
 * the dictionary of the chosen slot. Each UplinkTimeslotInfo starts all four block types at zero,
 * so readers see every type even when none was received.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.PdchUtilizationStatistics
{
    /// <summary>
    /// A class to help calculate PDCH stats for UL.
    /// </summary>
    public class UplinkTimeslotInfo
    {
        private Dictionary<BlockTypeUplink, Int32> m_blockTypeCount;

        public UplinkTimeslotInfo()
        {
            // Clear is what creates the dictionary, so it must run here before BlockTypeCount is
            // read.
            this.Clear();
        }

        public Dictionary<BlockTypeUplink, Int32> BlockTypeCount
        {
            get
            {
                return m_blockTypeCount;
            }
            private set
            {
                m_blockTypeCount = value;
            }
        }

        /// <summary>
        /// Replaces the dictionary instead of emptying it, so a dictionary taken earlier from
        /// BlockTypeCount keeps its old counts. Only these four block types get entries, and the
        /// indexer that increments throws for any other type.
        /// </summary>
        public void Clear()
        {
            this.BlockTypeCount = new Dictionary<BlockTypeUplink, Int32>()
            {
                { BlockTypeUplink.Forbidden, 0 },
                { BlockTypeUplink.Free, 0 },
                { BlockTypeUplink.Data, 0 },
                { BlockTypeUplink.Control, 0 }
            };
        }
    }

    public class PdchUtilizationStatisticsUplink
    {
        /// <summary>
        /// Clear creates exactly this many slots, so only indices 0 and 1 are valid for the
        /// per-timeslot methods.
        /// </summary>
        private const Int32 TimeslotCount = 2;

        public static readonly Int32 InvalidTimeslotIndex;

        List<UplinkTimeslotInfo> m_accumulatedUplinkInfo;

        public PdchUtilizationStatisticsUplink()
        {
            m_accumulatedUplinkInfo = new List<UplinkTimeslotInfo>();
            this.Clear();
        }

        /// <summary>
        /// Reset all statistics.
        /// </summary>
        public void Clear()
        {
            m_accumulatedUplinkInfo.Clear();
            for (Int32 i = 0; i < TimeslotCount; i++)
            {
                m_accumulatedUplinkInfo.Add(new UplinkTimeslotInfo());
            }
        }

        public void ClearTimeslot(Int32 timeslotIndex)
        {
            // Resets only the given slot. The UplinkTimeslotInfo object stays the same, so code
            // holding it sees the zeroed counts.
            m_accumulatedUplinkInfo[timeslotIndex].Clear();
        }

        /// <summary>
        /// Increment block type count for a particular timeslot.
        /// </summary>
        /// <param name="timeslotIndex">Timeslot on which this block was received.</param>
        public void IncrementBlockType(Int32 timeslotIndex, BlockTypeUplink blockType)
        {
            // Increment count.
            m_accumulatedUplinkInfo[timeslotIndex].BlockTypeCount[blockType]++;
        }

        public UplinkTimeslotInfo GetTimeslotInfo(byte timeslotIndex)
        {
            Int32 timeslot = timeslotIndex;
            
            // Returns the stored object, not a copy, so its counts keep changing as blocks are
            // added; an index above 1 throws from the list indexer.
            return m_accumulatedUplinkInfo[timeslot];
        }

        static PdchUtilizationStatisticsUplink()
        {
            InvalidTimeslotIndex = unchecked(-1);
        }
    }
}
