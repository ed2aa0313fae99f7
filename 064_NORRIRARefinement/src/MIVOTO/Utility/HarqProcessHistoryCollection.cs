using System;
using System.Collections.Generic;
using NORRIRA.Refinement.MIVOTO;

namespace NORRIRA.Refinement.MIVOTO.Utility
{
    /// <summary>
    /// Stores a collection of HarqProcessHistory objects.
    /// </summary>
    internal class HarqProcessHistoryCollection
    {
        private readonly List<HarqProcessHistory> harqProcesses;

        /// <summary>
        /// Constructor.
        /// </summary>
        internal HarqProcessHistoryCollection()
        {
            this.harqProcesses = new List<HarqProcessHistory>();

            // Fixed at eight processes, so valid indexes are 0 to 7.
            for (int i = 0; i < 8; i++)
            {
                this.harqProcesses.Add(new HarqProcessHistory());
            }
        }

        /// <summary>
        /// Adds a transmission type to the corresponding HARQ process.
        /// </summary>
        /// <param name="transmissionType">Transmission type.</param>
        /// <param name="zeroBasedHarqProcessIndex">The 0 based index of the HarqProcess for which to add the 
        /// transmission type.</param>
        internal void AddTransmissionType(TransmissionType transmissionType, int zeroBasedHarqProcessIndex)
        {
            // Indexes of 8 or more are dropped silently. A negative index is not caught here, and
            // the List indexer throws for it.
            if (zeroBasedHarqProcessIndex < harqProcesses.Count)
            {
                harqProcesses[zeroBasedHarqProcessIndex].AddTransmissionType(transmissionType);
            }
        }

        /// <summary>
        /// Call at a report boundary. Each process keeps its last entry so pairs spanning two
        /// reports are still counted.
        /// </summary>
        internal void SaveLastValueInHarqProcessAndClearHistory()
        {
            foreach (HarqProcessHistory harqProcess in harqProcesses)
            {
                harqProcess.SaveLastValueAndClearHistory();
            }
        }

        /// <summary>
        /// Returns the successful fist Tx rate. The rate is only calculated if there was any data.
        /// </summary>
        /// <param name="successfulFirstTxRate">The calculated successful first Tx. If no data available, the value 
        /// is assigned 0.</param>
        internal bool GetSuccessfulFirstTxRate(out double successfulFirstTxRate)
        {
            bool calculatedSuccefulFirstTxRate = false;
            int successfulFirstTxCounter = 0;
            int firstTxWithAckStatus = 0;
            int total;

            foreach (HarqProcessHistory harqProcess in harqProcesses)
            {
                Int16 hpSuccessfulFirstTxCounter;
                Int16 hpFirstTxWithAckStatus;

                harqProcess.GetSuccessfulFirstTxCounterAndTxCounter(out hpSuccessfulFirstTxCounter, out hpFirstTxWithAckStatus);
                // The per-process Int16 counters are summed into int, so the totals themselves do
                // not wrap at Int16 range.
                successfulFirstTxCounter += hpSuccessfulFirstTxCounter;
                firstTxWithAckStatus += hpFirstTxWithAckStatus;
            }

            total = firstTxWithAckStatus;

            // Rate is successes over first Txs with known outcome, e.g. 3 of 4 gives 0.75. With no
            // such pair it returns false and the rate is 0.
            if (total > 0)
            {
                successfulFirstTxRate = (double)successfulFirstTxCounter / total;
                calculatedSuccefulFirstTxRate = true;
            }
            else
            {
                successfulFirstTxRate = 0;
            }
            return calculatedSuccefulFirstTxRate;
        }
    }
}
