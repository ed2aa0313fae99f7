using System;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    /// <summary>
    /// Provides indication of the sync status to the event handler.
    /// </summary>
    public class SyncStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Eleven positional arguments, several of the same type (float, long), so swapping two
        /// still compiles; keep callers in the order counter, state, distance, then layer 1, 2, 3.
        /// </summary>
        public SyncStatusEventArgs(long slaveSampleCounter, int syncState, float shortestL1Distance, float layer1Quality, long layer1Correction, float layer2QualityMaximumDepth, float layer2Quality, long layer2Correction, float layer3QualityMaximumPeak, float layer3Quality, long layer3Correction)
        {
            // A long counts past int.MaxValue; at 48000 samples/s an int would overflow after
            // about 12.4 hours.
            SlaveSampleCounter = slaveSampleCounter;
            // A plain int, not the SyncStatus enum; per its doc it names the layer the adjustment
            // used.
            SyncState = syncState;
            ShortestL1Distance = shortestL1Distance;

            Layer1Quality = layer1Quality;
            Layer1Correction = layer1Correction;

            // Layer 2 reports a maximum depth and layer 3 a maximum peak; both are floats, so
            // mixing them up goes unnoticed.
            Layer2QualityMaximumDepth = layer2QualityMaximumDepth;
            Layer2Quality = layer2Quality;
            Layer2Correction = layer2Correction;

            Layer3QualityMaximumPeak = layer3QualityMaximumPeak;
            Layer3Quality = layer3Quality;
            Layer3Correction = layer3Correction;
        }
        /// <summary>
        /// Slave sample counter for this status report
        /// </summary>
        public long SlaveSampleCounter { get; set; }
        /// <summary>
        /// Current sync state, which represents the layer the sync adjustment was done with.
        /// </summary>
        public int SyncState { get; set; }
        /// <summary>
        /// Determines the shortest distance to any L1 sync word
        /// </summary>
        public float ShortestL1Distance { get; set; }

        /// <summary>
        /// L1 quality measurement
        /// </summary>
        public float Layer1Quality { get; set; }
        /// <summary>
        /// L1 correction applied, in sample count.
        /// </summary>
        public long Layer1Correction { get; set; }

        /// <summary>
        /// L2 maximum depth reached within a full sync pattern position.
        /// </summary>
        public float Layer2QualityMaximumDepth { get; set; }
        /// <summary>
        /// L2 quality measurement
        /// </summary>
        public float Layer2Quality { get; set; }

        /// <summary>
        /// L2 correction applied, in sample count.
        /// </summary>
        public long Layer2Correction { get; set; }

        /// <summary>
        /// L3 maximum peak reached within a full sync pattern position.
        /// </summary>
        public float Layer3QualityMaximumPeak { get; set; }
        /// <summary>
        /// L3 quality measurement
        /// </summary>
        public float Layer3Quality { get; set; }
        /// <summary>
        /// L3 correction applied, in sample count.
        /// </summary>
        public long Layer3Correction { get; set; }
    }


}
