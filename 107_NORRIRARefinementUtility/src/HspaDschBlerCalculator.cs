namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;

    /// <summary>
    /// Class to Calculate BLER for Hspa
    /// </summary>
    public class HspaDschBlerCalculator
    {
        #region private variables
        /// <summary>
        /// Holds information for HarqProcesses
        /// </summary>
        private List<HarqProcessCounter> harqProcessCounters;
        /// <summary>
        /// Secondary stream counters per process, indexed by process id. Only ProcessMimo writes to
        /// them.
        /// </summary>
        private List<HarqProcessCounter> harqProcessCountersSec;

        #endregion

        /// <summary>
        /// Number of block failures
        /// </summary>
        private int numberOfBlockFailures;

        /// <summary>
        /// Number of block successes
        /// </summary>
        private int numberOfBlockSuccesses;

        /// <summary>
        /// Totals for the secondary stream. Only ProcessMimo changes them, so they stay 0 for data
        /// fed through Process.
        /// </summary>
        private int numberOfBlockFailuresSec;

        private int numberOfBlockSuccessesSec;

        /// <summary>
        /// Initializes a new instance of the <see cref="HspaDschBlerCalculator"/> class.
        /// </summary>
        public HspaDschBlerCalculator()
        {
            // Lists start empty and only grow as process ids are seen.
            this.harqProcessCounters = new List<HarqProcessCounter>();
            this.harqProcessCountersSec = new List<HarqProcessCounter>();
        }

        #region public members

        /// <summary>
        /// Reset the Process Counters
        /// </summary>
        public void Reset()
        {
            // Clears both per-process lists as well as the totals. Process lookups then return
            // null, and ratios return InvalidValue, until new data arrives.
            this.harqProcessCounters.Clear();
            this.numberOfBlockSuccesses = 0;
            this.harqProcessCountersSec.Clear();
            this.numberOfBlockSuccessesSec = 0;
            this.numberOfBlockFailures = 0;
            this.numberOfBlockFailuresSec = 0;
        }

        /// <summary>
        /// Fetch Error Block
        /// </summary>
        /// <returns>number of blocks with failed result</returns>
        public int FetchErrorBlocks()
        {
            return this.numberOfBlockFailures;
        }

        /// <summary>
        /// The fetch error blocks.
        /// </summary>
        /// <param name="streamIndex">
        /// The stream index.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public int? FetchErrorBlocksForTransportBlock(int streamIndex)
        {
            if (streamIndex == 1)
            {
                return this.numberOfBlockFailures;
            }
            else if (streamIndex == 2)
            {
                // Stream 2 returns null until a secondary block has been counted, so a caller can
                // tell "no data on stream 2" from "zero failures". Stream 1 returns its count even
                // when it is zero. Any other index returns null.
                if (this.numberOfBlockFailuresSec + this.numberOfBlockSuccessesSec > 0)
                {
                    return this.numberOfBlockFailuresSec;
                }
            }

            return null;
        }

        /// <summary>
        /// Fetch Error Block
        /// </summary>
        /// <param name="processId">Harq process Id</param>
        /// <returns>
        /// number of blocks with failed result
        /// </returns>
        public int? FetchErrorBlocks(byte processId)
        {
            // Only the primary stream's per-process list is consulted. An id not yet seen, or any
            // id after Reset, returns null.
            if (processId < this.harqProcessCounters.Count)
            {
                return this.harqProcessCounters[processId].NumberOfBlockFailures;
            }

            return null;
        }
        
        /// <summary>
        ///  Fetch all the BlockFailures for all pocess Id's.
        /// </summary>
        /// <returns>
        /// list of errors
        /// </returns>
        public List<int> FetchErrorBlocksForAllHarqProcesses(int streamIndex = 1)
        {
            List<int> ret = new List<int>();
            // Index 1 reads the primary list and 2 the secondary. Any other value returns an empty
            // list. List position equals process id, and ids skipped below the highest one seen
            // still have an entry, added by EnsureHarqProcessCounterSize.
            if (streamIndex == 1)
            {
                foreach (HarqProcessCounter counter in this.harqProcessCounters)
                {
                    ret.Add(counter.NumberOfBlockFailures);
                }
            }
            else if (streamIndex == 2)
            {
                foreach (HarqProcessCounter counter in this.harqProcessCountersSec)
                {
                    ret.Add(counter.NumberOfBlockFailures);
                }
            }

            return ret;
        }

        /// <summary>
        /// Fetch Success Block
        /// </summary>
        /// <returns>number of blocks with success result</returns>
        public int FetchSuccessBlocks()
        {
            return this.numberOfBlockSuccesses;
        }

        /// <summary>
        /// The fetch success blocks.
        /// </summary>
        /// <param name="streamIndex">
        /// The stream index.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public int? FetchSuccessBlocksForTransportBlock(int streamIndex)
        {
            if (streamIndex == 1)
            {
                return this.numberOfBlockSuccesses;
            }
            else if (streamIndex == 2)
            {
                // Same null rule as for failures on stream 2.
                if (this.numberOfBlockFailuresSec + this.numberOfBlockSuccessesSec > 0)
                {
                    return this.numberOfBlockSuccessesSec;
                }
            }

            return null;
        }

        /// <summary>
        /// Fetch Success Block
        /// </summary>
        /// <param name="processId">Harq process Id</param>
        /// <returns>
        /// number of blocks with success result
        /// </returns>
        public int? FetchSuccessBlocks(byte processId)
        {
            if (processId < this.harqProcessCounters.Count)
            {
                return this.harqProcessCounters[processId].NumberOfBlockSuccesses;
            }

            return null;
        }
        
        /// <summary>
        /// Fetch BLER
        /// </summary>
        /// <returns>percentage BLER that have been calculated so far</returns>
        public PercentageValue FetchBler()
        {
            // Combines both streams. Example: 3 failures and 1 success on stream 1, plus 1 failure
            // and 5 successes on stream 2, give 4 / 10 = 0.4. The ratio passed in lies between 0
            // and 1.
            int totalCount = this.numberOfBlockFailures + this.numberOfBlockFailuresSec + this.numberOfBlockSuccesses + this.numberOfBlockSuccessesSec;
            // With nothing counted yet, InvalidValue is returned instead of dividing by zero.
            if (totalCount > 0)
            {
                return new PercentageValue((double)(this.numberOfBlockFailures + this.numberOfBlockFailuresSec) / totalCount, Unit.Percent);
            }

            return PercentageValue.InvalidValue;
        }

        /// <summary>
        /// The fetch bler for transport block.
        /// </summary>
        /// <param name="streamIndex">
        /// The stream index.
        /// </param>
        /// <returns>
        /// The <see cref="PercentageValue"/>.
        /// </returns>
        public PercentageValue FetchBlerForTransportBlock(int streamIndex)
        {
            if (streamIndex == 1)
            {
                int totalCount = this.numberOfBlockSuccesses + this.numberOfBlockFailures;
                if (totalCount > 0)
                {
                    // Casting before dividing keeps the fraction. Integer division would give 0
                    // for any ratio below 1.
                    return new PercentageValue((double)(this.numberOfBlockFailures) / totalCount, Unit.Percent);
                }
            }
            else if (streamIndex == 2)
            {
                int totalCount = this.numberOfBlockSuccessesSec + this.numberOfBlockFailuresSec;
                if (totalCount > 0)
                {
                    return new PercentageValue((double)(this.numberOfBlockFailuresSec) / totalCount, Unit.Percent);
                }
            }

            return PercentageValue.InvalidValue;
        }

        /// <summary>
        /// Fetch BLER for a particular Harq process Id
        /// </summary>
        /// <param name="processId">Harq process Id</param>
        /// <returns>percentage BLER that have been calculated so far</returns>
        public PercentageValue FetchBler(byte processId)
        {
            if (processId < this.harqProcessCounters.Count)
            {
                HarqProcessCounter counter = this.harqProcessCounters[processId];
                // A process with failures but no success yet gives InvalidValue, not a ratio of 1.
                if (counter.NumberOfBlockSuccesses > 0)
                {
                    int totalCount = counter.NumberOfBlockFailures + counter.NumberOfBlockSuccesses;

                    return new PercentageValue(counter.NumberOfBlockFailures / (double)totalCount, Unit.Percent);
                }
            }

            return PercentageValue.InvalidValue;
        }

        /// <summary>
        /// Fetch all the Bler
        /// </summary>
        /// <returns>
        /// The all Percentage Blers that are calculataed so far calssified for each Harq process
        /// </returns>
        public List<PercentageValue> FetchBlerForAllHarqProcesses(int streamIndex = 1)
        {
            List<PercentageValue> ret = new List<PercentageValue>();
            if (streamIndex == 1)
            {
                foreach (HarqProcessCounter counter in this.harqProcessCounters)
                {
                    // Same rule as the single-process lookup: only processes with at least one
                    // success get a ratio. The others get InvalidValue, so list position still
                    // equals process id.
                    if (counter.NumberOfBlockSuccesses > 0)
                    {
                        int totalCount = counter.NumberOfBlockFailures + counter.NumberOfBlockSuccesses;
                        ret.Add(new PercentageValue((double)counter.NumberOfBlockFailures / totalCount, Unit.Percent));   
                    }
                    else
                    {
                        ret.Add(PercentageValue.InvalidValue);    
                    }
                }
            }
            else if (streamIndex == 2)
            {
                foreach (HarqProcessCounter counter in this.harqProcessCountersSec)
                {
                    if (counter.NumberOfBlockSuccesses > 0)
                    {
                        int totalCount = counter.NumberOfBlockFailures + counter.NumberOfBlockSuccesses;
                        ret.Add(new PercentageValue((double)counter.NumberOfBlockFailures / totalCount, Unit.Percent));   
                    }
                    else
                    {
                        ret.Add(PercentageValue.InvalidValue);    
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Calculates BLER for input data
        /// </summary>
        /// <param name="data">Input Data Stucture for Processing
        /// </param>
        protected void Process(IEnumerable<HspaBlerInput> data)
        {
            byte harqProcessId = 0;
            bool isNewTransmission = false;
            HspaDschStatus crcStatus = HspaDschStatus.Absent;
            foreach (var item in data)
            {
                harqProcessId = item.HarqProcessId;
                isNewTransmission = item.IsNewTransmission;
                crcStatus = item.CrcStatus;
                // Process feeds only the primary list and totals. The secondary counters are left
                // as they are.
                EnsureHarqProcessCounterSize(this.harqProcessCounters, harqProcessId);
                HarqProcessCounter currentHarqProcessData = this.harqProcessCounters[harqProcessId];
                UpdateHarqProcessData(currentHarqProcessData, isNewTransmission, crcStatus, ref numberOfBlockFailures, ref numberOfBlockSuccesses);
            }
        }

        /// <summary>
        /// Calculates BLER for input data
        /// </summary>
        /// <param name="data">Input Data Stucture for Processing
        /// </param>
        protected void ProcessMimo(IEnumerable<HspaBlerInput> data)
        {
            byte harqProcessId = 0;
            byte tbno = 0;
            bool isNewTransmission = false;
            HspaDschStatus crcStatus = HspaDschStatus.Absent;
            foreach (var item in data)
            {
                harqProcessId = item.HarqProcessId;
                tbno = item.TransportBlockNumberBitField;
                EnsureHarqProcessCounterSize(this.harqProcessCounters, harqProcessId);
                // Both lists are grown for every item, even when only one stream is flagged, so
                // they stay the same length and a process id maps to the same index in each.
                EnsureHarqProcessCounterSize(this.harqProcessCountersSec, harqProcessId);
                // Bit 0 of the transport block field selects the primary stream and bit 1 the
                // secondary. Both may be set in one item, and a value with neither bit counts
                // nothing.
                if ((tbno & 0x01) != 0)
                {
                    isNewTransmission = item.IsNewTransmission;
                    crcStatus = item.CrcStatus;
                    HarqProcessCounter currentHarqProcessData = this.harqProcessCounters[harqProcessId];
                    UpdateHarqProcessData(currentHarqProcessData, isNewTransmission, crcStatus, ref numberOfBlockFailures, ref numberOfBlockSuccesses);
                }

                if ((tbno & 0x02) != 0)
                {
                    isNewTransmission = item.IsNewTransmissionSec;
                    crcStatus = item.CrcStatusSec;
                    HarqProcessCounter currentHarqProcessDataSec = this.harqProcessCountersSec[harqProcessId];
                    UpdateHarqProcessData(currentHarqProcessDataSec, isNewTransmission, crcStatus, ref numberOfBlockFailuresSec, ref numberOfBlockSuccessesSec);
                }
            }
        }

        /// <summary>
        /// Update the data for a particular harq process id
        /// </summary>
        /// <param name="harqProcessData">
        /// harq process data
        /// </param>
        /// <param name="isNewTransmission">
        /// in new transmission
        /// </param>
        /// <param name="crc">
        /// crc result
        /// </param>
        /// <param name="numBlockFailures">
        /// The num Block Failures.
        /// </param>
        /// <param name="numBlockSuccesses">
        /// The num Block Successes.
        /// </param>
        private static void UpdateHarqProcessData(
            HarqProcessCounter harqProcessData,
            bool isNewTransmission,
            HspaDschStatus crc,
            ref int numBlockFailures,
            ref int numBlockSuccesses)
        {
            // A new transmission on a process closes the previous block on that process. If that
            // block ended with CRC failures and no pass, it counts as exactly one failure, however
            // many retransmissions failed. Example: fail, fail, then a new transmission adds one
            // failure, not two.
            if (isNewTransmission)
            {
                if (harqProcessData.PendingCrcFailures > 0)
                {
                    harqProcessData.PendingCrcFailures = 0;
                    harqProcessData.NumberOfBlockFailures++;
                    numBlockFailures++;
                }

                // Re-arms success counting, so the first CRC pass of the new block is counted.
                harqProcessData.BlockSuccessPaused = false;
            }

            // Any status other than CrcFail or CrcPass changes nothing beyond the new-transmission
            // handling above.
            if (crc == HspaDschStatus.CrcFail)
            {
                // Failures stay pending rather than being counted at once, because a later
                // retransmission of the same block may still pass. A block still failing when no
                // further new transmission arrives on this process is never added to the failures.
                harqProcessData.PendingCrcFailures++;
                return;
            }

            if (crc == HspaDschStatus.CrcPass)
            {
                harqProcessData.PendingCrcFailures = 0;
                // Only the first pass per block counts. Further passes before the next new
                // transmission are ignored, so a repeated pass report does not add successes.
                if (!harqProcessData.BlockSuccessPaused)
                {
                    numBlockSuccesses++;
                    harqProcessData.BlockSuccessPaused = true;
                    harqProcessData.NumberOfBlockSuccesses++;
                }
            }
        }

        /// <summary>
        /// Makes sure that the harq process counter been updated with the current total process id count
        /// </summary>
        /// <param name="list">List of harq process data</param>
        /// <param name="size">current harq process id
        /// </param>
        private static void EnsureHarqProcessCounterSize(List<HarqProcessCounter> list, int size)
        {
            // Grows the list so that index size exists. With Count 2 and size 4, entries 2, 3 and
            // 4 are added. Existing entries are kept, and a size below Count adds nothing.
            for (int i = list.Count; i <= size; i++)
            {
                list.Add(new HarqProcessCounter());
            }
        }
        #endregion
    }
}
