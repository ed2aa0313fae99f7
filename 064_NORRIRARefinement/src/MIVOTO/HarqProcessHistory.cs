using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Refinement.MIVOTO
{
    /// <summary>
    /// Keeps data about the transmission for a particular HARQ process.
    /// </summary>
    internal class HarqProcessHistory
    {
        private List<TransmissionType> history;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HarqProcessHistory()
        {
            history = new List<TransmissionType>();
        }

        /// <summary>
        /// Add a TransmissionType to the HARQ process history.
        /// </summary>
        /// <param name="transmissionType">Transmission type.</param>
        internal void AddTransmissionType(TransmissionType transmissionType)
        {
            history.Add(transmissionType);
        }

        /// <summary>
        /// Keeps only the newest entry so the first entry of the next period still has a
        /// predecessor to pair with. An empty history stays empty.
        /// </summary>
        internal void SaveLastValueAndClearHistory()
        {
            if (history.Count > 0)
            {
                TransmissionType transmissionType = history.Last();
                history.Clear();
                history.Add(transmissionType);
            }
        }

        /// <summary>
        /// Extracts from the history the successful first Tx counter and the Tx counter.
        ///     The method only extracts information but does not change the history collection.
        /// </summary>
        /// <param name="successfulFirstTxCounter">The number of successful first Txs.</param>
        /// <param name="firstTxWithAckStatus">The total number of first Txs.</param>
        internal void GetSuccessfulFirstTxCounterAndTxCounter(out Int16 successfulFirstTxCounter, out Int16 firstTxWithAckStatus)
        {
            successfulFirstTxCounter = 0;
            firstTxWithAckStatus = 0;

            // With fewer than two entries there is no pair, so both counters stay 0.
            if (history.Count > 1)
            {
                // Each pair (previous, current) with previous Initial is one first Tx whose
                // outcome is known. The newest entry is never judged. Example: Initial,
                // Retransmission, Initial, Initial gives 2 first Txs and 1 success.
                for (int i = history.Count - 1; i > 0; i--)
                {
                    TransmissionType tt = history[i];
                    TransmissionType ttPrev = history[i - 1];

                    if (ttPrev == TransmissionType.Initial)
                    {
                        firstTxWithAckStatus++;

                        if (tt == TransmissionType.Initial || tt == TransmissionType.NoTransmission)
                        {
                            successfulFirstTxCounter++;
                        }
                    }
                }
            }
        }
    }
}
