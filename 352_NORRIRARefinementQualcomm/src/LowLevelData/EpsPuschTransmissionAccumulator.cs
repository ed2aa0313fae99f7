using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// Accumulates information about the PUSCH uplink sub-frames as they are transmitted and
    /// the receive (ACK/NACK) feedback from the network.
    /// </summary>
    internal class EpsPuschTransmissionAccumulator
    {
        /// <summary>
        /// Ten sub-frames per frame times 1024 system frame numbers. Sub-frame numbers run from 0
        /// to 10239 and SfnCalculator arithmetic works modulo this value.
        /// </summary>
        private const int MaxSubFrameNumber = 10 * 1024;
        private static readonly ModuloCalculator SfnCalculator = new ModuloCalculator(MaxSubFrameNumber);

        /// <summary>
        /// Keyed by transmit sub-frame. Item3 is the sub-frame where feedback is expected. A second
        /// transmission in the same sub-frame replaces the first entry.
        /// </summary>
        private readonly Dictionary<int, Tuple<byte, bool, int>> outstandingTransmissionStatus = new Dictionary<int, Tuple<byte, bool, int>>(); // Dictionary, open sub frame = Tuple (HarqProcessNumber, IsNewTransmission, ackSubFrameNumber)
        /// <summary>
        /// Keyed by the sub-frame the feedback arrived in. Holds results that arrived before any
        /// transmission expecting them had been recorded.
        /// </summary>
        private readonly Dictionary<int, CrcResult> outstandingCrcStatus = new Dictionary<int, CrcResult>(); // Dictionary, (open sub frame, Crc Status)
        private readonly List<EpsPuschTransmissionInfo> accumulatedTransmissionInfoList = new List<EpsPuschTransmissionInfo>();

        /// <summary>
        /// Reset the data accumulation.  Used after session restart detection, for example.
        /// </summary>
        internal void Reset()
        {
            // Only the pending maps are cleared. Completed blocks already accumulated survive and
            // are still returned by TryGetAccumulatedBlockInfo.
            this.outstandingCrcStatus.Clear();
            this.outstandingTransmissionStatus.Clear();
        }

        /// <summary>
        /// Update the ACK/NACK status that we have just received.
        /// </summary>
        /// <param name="ackSubFrameNumber">
        /// Sub-frame number.  It may not correspond to the every transmit sub-frame - e.g. where the HARQ
        /// sequence has stalled.
        /// </param>
        /// <param name="crcResult">Whether the block was acknowledged by the network.</param>
        internal void UpdateAckNackStatus(int ackSubFrameNumber, CrcResult crcResult)
        {
            // First, do any transmissions use this sub-frame?  If so then add new transmission info
            var matchingOutstandingTransmissions = new List<EpsPuschTransmissionInfo>();

            // Several outstanding transmissions can expect feedback in the same sub-frame, and
            // each of them receives this result.
            foreach (var keyValuePair in this.outstandingTransmissionStatus)
            {
                 if (keyValuePair.Value.Item3 == ackSubFrameNumber)
                {
                    matchingOutstandingTransmissions.Add(new EpsPuschTransmissionInfo(keyValuePair.Value.Item1, keyValuePair.Value.Item2, crcResult, keyValuePair.Key, keyValuePair.Value.Item3));
                }
            }

            if (matchingOutstandingTransmissions.Any())
            {
                this.accumulatedTransmissionInfoList.AddRange(matchingOutstandingTransmissions);

                // Removal happens after the scan because a Dictionary cannot be modified while it
                // is being enumerated.
                foreach(var matchingOpenSubFrameNumber in matchingOutstandingTransmissions)
                {
                  // remove the item from the outstanding transmission
                  this.outstandingTransmissionStatus.Remove(matchingOpenSubFrameNumber.TransmitSystemSubframeNumber);    
                }
            }
            else            
            {
                // No transmission expects feedback here yet, so the result is parked until
                // UpdateBlockTransmitStatus records a matching block. A later unmatched result for
                // the same sub-frame overwrites it.
                this.outstandingCrcStatus[ackSubFrameNumber] = crcResult;
            }
        }

        /// <summary>
        /// Update the new PUSCH block transmission that we have just started.
        /// </summary>
        /// <param name="transmitSystemSubFrameNumber">
        /// Transmitted sub-frame number.  This may not be contiguous.
        /// </param>
        /// <param name="harqProcess">HARQ process number of the transmitted block.</param>
        /// <param name="newTransmission">
        /// True if this is the first transmission of this HARQ process, 
        /// false if this is a retransmission of a previous block.
        /// </param>
        /// <param name="phichSubframeOffset">
        /// The number of sub-frames in the future that we expect to receive the CRC result
        /// on the PHICH channel.
        /// </param>
        internal void UpdateBlockTransmitStatus(int transmitSystemSubFrameNumber, byte harqProcess, bool newTransmission, int phichSubframeOffset)
        {
            // Expected feedback sub-frame with wrap-around, e.g. transmit 10238 with offset 4
            // gives 2.
            var ackSubframeNumber = SfnCalculator.Add(transmitSystemSubFrameNumber, phichSubframeOffset);

            // First we need to check whether we have already received a CRC status that relates to this block
            var blockTransmissionInfo = Tuple.Create(harqProcess, newTransmission, ackSubframeNumber);
            
            // Feedback can be logged before the transmission it answers. A parked result is
            // consumed here, so it completes only one block.
            if (this.outstandingCrcStatus.ContainsKey(ackSubframeNumber))
            {
                var crcResult = this.outstandingCrcStatus[ackSubframeNumber];
                var trasnmissionInfo = new EpsPuschTransmissionInfo(blockTransmissionInfo.Item1, blockTransmissionInfo.Item2, crcResult, transmitSystemSubFrameNumber, blockTransmissionInfo.Item3);
                this.accumulatedTransmissionInfoList.Add(trasnmissionInfo);
                
                // remove the CrcResult from the list of outstanding CRC result
                this.outstandingCrcStatus.Remove(ackSubframeNumber);
            }
            else
            {
                // The block waits under its transmit sub-frame until UpdateAckNackStatus sees
                // feedback for ackSubframeNumber.
                this.outstandingTransmissionStatus[transmitSystemSubFrameNumber] = blockTransmissionInfo;
            }
        }

        /// <summary>
        /// Try to retrieve the information of blocks that have been transmitted, checked and acknowledged.
        /// </summary>
        /// <param name="accumulatedBlocks">List to be populated with data retrieved from the accumulator</param>
        /// <returns>True if any information was retrieved</returns>
        internal bool TryGetAccumulatedBlockInfo(List<EpsPuschTransmissionInfo> accumulatedBlocks)
        {
            // Completed blocks are handed over once and then cleared. The caller's list is
            // appended to, not replaced.
            var result = this.accumulatedTransmissionInfoList.Any();

            if (result)
            {
                accumulatedBlocks.AddRange(this.accumulatedTransmissionInfoList);
                this.accumulatedTransmissionInfoList.Clear();
            }

            return result;
        }

        /// <summary>
        /// Erase any data point that we are not using.
        /// </summary>
        /// <param name="latestSubframeNumber">
        /// Latest sub-frame number to have been received or transmitted.  Used as 
        /// a reference point for erasing old data.
        /// </param>
        internal void EraseOldDataUpToSubFrameNumber(int latestSubframeNumber)
        {
            // 10 * 512 is half the wrapping range. For example, latest 100 gives a lower bound of
            // 5220 after wrapping, and both maps use this same window.
            var minSubFrameNumberToErase = SfnCalculator.Subtract(latestSubframeNumber, 10 * 512);

            this.EraseAnyKeysWithinRangeFromOutstandingTransmissionStatus(minSubFrameNumberToErase, latestSubframeNumber);
            this.EraseAnyKeysWithinRangeFromOutstandingCrcStatus(minSubFrameNumberToErase, latestSubframeNumber);
        }

        /// <summary>
        /// Feedback results still waiting for a matching transmission.
        /// </summary>
        internal int NumberOfOutstandingCrcStatus
        {
            get
            {
                return this.outstandingCrcStatus.Count;    
            }
        }

        /// <summary>
        /// Transmissions still waiting for their feedback.
        /// </summary>
        internal int NumberOfOutstandingTransmissionStatus
        {
            get
            {
                return this.outstandingTransmissionStatus.Count;
            }
        }

        /// <summary>
        /// Erase any keys to hold a particular sub-frame number in the list of outstanding CRC transmission records.
        /// </summary>
        /// <param name="minSubFrameNumber">
        /// Return keys that are greater than or equal to this lower bound, taking into account the looping nature of
        /// the sub-frame countero.
        /// </param>
        /// <param name="latestSubframeNumber">
        /// Latest sub-frame number to have been received or transmitted.  Used as 
        /// a reference point for erasing old data.
        /// </param>
        private void EraseAnyKeysWithinRangeFromOutstandingCrcStatus(int minSubFrameNumber, int latestSubframeNumber)
        {
            // Keys are collected first because the dictionary cannot be changed while its Keys are
            // enumerated.
            var keysToErase = new List<int>();

            foreach (var subFrameNumber in this.outstandingCrcStatus.Keys)
            {
                if (SfnCalculator.WithinRange(subFrameNumber, minSubFrameNumber, latestSubframeNumber))
                {
                    keysToErase.Add(subFrameNumber);
                }
            }

            foreach (var indexToRemove in keysToErase)
            {
                this.outstandingCrcStatus.Remove(indexToRemove);
            }
        }


        /// <summary>
        /// Erase any keys to hold a particular sub-frame number in the list of outstanding transmission records.
        /// </summary>
        /// <param name="minSubFrameNumber">
        /// Return keys that are greater than or equal to this lower bound, taking into account the looping nature of
        /// the sub-frame counter.
        /// </param>
        /// <param name="latestSubframeNumber">
        /// Latest sub-frame number to have been received or transmitted.  Used as 
        /// a reference point for erasing old data.
        /// </param>
        private void EraseAnyKeysWithinRangeFromOutstandingTransmissionStatus(int minSubFrameNumber, int latestSubframeNumber)
        {
            // This mirrors the CRC erase method for the other map. Any change to the range test
            // must be made in both.
            var keysToErase = new List<int>();

            foreach (var subFrameNumber in this.outstandingTransmissionStatus.Keys)
            {
                if (SfnCalculator.WithinRange(subFrameNumber, minSubFrameNumber, latestSubframeNumber))
                {
                    keysToErase.Add(subFrameNumber);
                }
            }

            foreach (var indexToRemove in keysToErase)
            {
                this.outstandingTransmissionStatus.Remove(indexToRemove);
            }
        }
    }
}
