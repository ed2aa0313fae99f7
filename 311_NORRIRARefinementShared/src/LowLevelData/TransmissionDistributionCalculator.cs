/*
 * Builds retransmission statistics for each process from a stream of CRC results.
 * AddNewTransmission and AddRetransmission update one Transmission record per process id. Each
 * Pass is counted in a bucket chosen by the current transmission number. A residual fault is
 * counted when a process whose last CRC was Fail starts a new transmission. Two reports belong to
 * one sequence only while their subframe numbers are fewer than MaxTtiDistance apart modulo
 * MaxSubFrameNumber, or when either number is null. The two properties read the same counters
 * without clearing them, so ClearCounters or Reset must be called to begin a new period.
 */
namespace NORRIRA.Refinement.Shared.LowLevelData
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.InformationElement;

    /// <summary>
    /// TransmissionDistributionCalculator
    /// </summary>
    public class TransmissionDistributionCalculator
    {
        /// <summary>
        /// Subframe numbers wrap at this value, and IsFrameNumberWithinReasonableRange takes
        /// differences modulo it.
        /// </summary>
        private const int MaxSubFrameNumber = 10240;
        /// <summary>
        /// A forward gap of this many subframes or more between a stored record and a new report
        /// ends the stored sequence.
        /// </summary>
        private const int MaxTtiDistance = 32;

        /// <summary>
        /// Counts Pass results by transmission number: index 0 is a first transmission and index n
        /// is the nth retransmission. Index 7 also takes every later retransmission, because
        /// IncrementTransmissionNumber stops at 7.
        /// </summary>
        private readonly int[] transmissionNumbers;

        /// <summary>
        /// Counts new transmissions that replaced, within range, a record whose last recorded CRC
        /// was Fail.
        /// </summary>
        private int residualFaultCounter;

        /// <summary>
        /// Holds the latest Transmission for each process id. The records are changed in place, so
        /// updates made through a looked-up reference stay in the dictionary.
        /// </summary>
        private readonly Dictionary<int, Transmission> transmissionNumberPerProcess;


        /// <summary>
        /// The constructor.
        /// </summary>
        public TransmissionDistributionCalculator()
        {
            transmissionNumbers = new int[8];
            transmissionNumberPerProcess = new Dictionary<int, Transmission>();
            Reset();
        }


        /// <summary>
        /// Reset
        /// </summary>
        public void Reset()
        {
            ClearCounters();
            // Unlike ClearCounters, this also drops every per-process record, so AddRetransmission
            // ignores each process until a new transmission is added for it.
            transmissionNumberPerProcess.Clear();
        }

        /// <summary>
        /// Zeroes the totals but keeps the per-process records, so a sequence that runs across the
        /// clear continues from its stored transmission number.
        /// </summary>
        public void ClearCounters()
        {
            residualFaultCounter = 0;
            for (int i = 0; i < transmissionNumbers.Length; i++)
            {
                transmissionNumbers[i] = 0;
            }
        }

        public void AddNewTransmission(int processId, CrcResult crcResult, int? systemSubframeNumber = null)
        {
            if (transmissionNumberPerProcess.ContainsKey(processId))
            {
                Transmission existingTransmission = transmissionNumberPerProcess[processId];
                // A stored Fail followed within range by a new transmission counts as a residual
                // fault. A gap of MaxTtiDistance or more, for example 100 subframes, counts
                // nothing.
                if (existingTransmission.CrcResult == CrcResult.Fail && IsFrameNumberWithinReasonableRange(systemSubframeNumber, existingTransmission.SystemSubframeNumber))
                {
                    AddResidualFault();
                }

                // The existing record is reused, and its number restarts at 0 whatever the new CRC
                // result is.
                existingTransmission.TransmissionNumber = 0;
                existingTransmission.CrcResult = crcResult;
                existingTransmission.SystemSubframeNumber = systemSubframeNumber;
            }
            else
            {
                transmissionNumberPerProcess.Add(processId, new Transmission(0, crcResult, systemSubframeNumber));
            }

            if (crcResult == CrcResult.Pass)
            {
                // Only passing blocks are counted, so a failed first transmission adds nothing
                // here until a retransmission passes.
                transmissionNumbers[0]++;
            }
        }

        public void AddRetransmission(int processId, CrcResult crcResult, int? systemSubframeNumber = null)
        {
            Transmission transmission;
            // A retransmission for a process with no record is ignored, for example after Reset or
            // after an out-of-range removal.
            if (transmissionNumberPerProcess.TryGetValue(processId, out transmission))
            {
                if (IsFrameNumberWithinReasonableRange(systemSubframeNumber, transmission.SystemSubframeNumber))
                {
                    // The record advances only after a Fail. If the stored result is Pass, the
                    // number, result and subframe stay as they were.
                    if (transmission.CrcResult == CrcResult.Fail)
                    {
                        transmission.IncrementTransmissionNumber();
                        transmission.CrcResult = crcResult;
                        transmission.SystemSubframeNumber = systemSubframeNumber;
                    }

                    // Example: a new transmission fails (number 0), a retransmission fails (number
                    // 1), and the next one passes (number 2), so transmissionNumbers[2] is
                    // incremented.
                    if (crcResult == CrcResult.Pass)
                    {
                        transmissionNumbers[transmission.TransmissionNumber]++;
                    }
                }
                else
                {
                    // The report is too far from the stored subframe, so the record is dropped and
                    // this report is not counted.
                    transmissionNumberPerProcess.Remove(processId);
                }
            }
        }

        /// <summary>
        /// Reports each of the eight buckets in its own field; reading resets nothing.
        /// </summary>
        public EpsPdschTransmissionDistributionInput PdschResidualFaultsAndCompressedTransmissions
        {
            get
            {
                var pdschTransmissionDistributionInput = new EpsPdschTransmissionDistributionInput();

                pdschTransmissionDistributionInput.BlockCountResidualErrors = residualFaultCounter;
                pdschTransmissionDistributionInput.BlockCountFirstTransmission = transmissionNumbers[0];
                pdschTransmissionDistributionInput.BlockCountFirstRetransmission = transmissionNumbers[1];
                pdschTransmissionDistributionInput.BlockCountSecondRetransmission = transmissionNumbers[2];
                pdschTransmissionDistributionInput.BlockCountThirdRetransmission = transmissionNumbers[3];
                pdschTransmissionDistributionInput.BlockCountFourthRetransmission = transmissionNumbers[4];
                pdschTransmissionDistributionInput.BlockCountFifthRetransmission = transmissionNumbers[5];
                pdschTransmissionDistributionInput.BlockCountSixthRetransmission = transmissionNumbers[6];
                pdschTransmissionDistributionInput.BlockCountSeventhOrMoreRetransmission = transmissionNumbers[7];

                return pdschTransmissionDistributionInput;
            }
        }

        /// <summary>
        /// Uses the same counters as the PDSCH view, but sums buckets 5 to 7 into one field; for
        /// example, 2, 1 and 4 give 7.
        /// </summary>
        public EpsPuschTransmissionDistributionInput PuschResidualFaultsAndCompressedTransmissions
        {
            get
            {
                var puschTransmissionDistributionInput = new EpsPuschTransmissionDistributionInput();

                puschTransmissionDistributionInput.BlockCountResidualErrors = residualFaultCounter;
                puschTransmissionDistributionInput.BlockCountFirstTransmission = transmissionNumbers[0];
                puschTransmissionDistributionInput.BlockCountFirstRetransmission = transmissionNumbers[1];
                puschTransmissionDistributionInput.BlockCountSecondRetransmission = transmissionNumbers[2];
                puschTransmissionDistributionInput.BlockCountThirdRetransmission = transmissionNumbers[3];
                puschTransmissionDistributionInput.BlockCountFourthRetransmission = transmissionNumbers[4];
                puschTransmissionDistributionInput.BlockCountFifthOrLaterRetransmission =
                    transmissionNumbers[5] + transmissionNumbers[6] + transmissionNumbers[7];

                return puschTransmissionDistributionInput;
            }
        }


        private void AddResidualFault()
        {
            residualFaultCounter++;
        }

        /// <summary>
        /// Returns true when either number is missing. C# % keeps the sign of the left operand, so
        /// the diff is shifted into the range 0 to MaxSubFrameNumber - 1 before the check. Examples:
        /// 110 against 100 gives 10 (in range), 200 against 100 gives 100 (out), 5 against 10235
        /// gives 10 (in range).
        /// </summary>
        private static bool IsFrameNumberWithinReasonableRange(int? newSubframeNumber, int? existingSubframeNumber)
        {
            if (newSubframeNumber.HasValue && existingSubframeNumber.HasValue)
            {
                int diff = (((newSubframeNumber.Value - existingSubframeNumber.Value) % MaxSubFrameNumber) + MaxSubFrameNumber) % MaxSubFrameNumber;
                // With the 10240 wrap, a diff of 31 is accepted and a diff of 32 is rejected.
                return diff < MaxTtiDistance;
            }

            return true;
        }

        /// <summary>
        /// Mutable state for one process: the transmission number (0 to 7), the last CRC result and
        /// a subframe number that may be null.
        /// </summary>
        [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1001:CodeWithinRegion", Justification = "Reviewed. Suppression is OK here.")]
        [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1000:UseRegionsInClass", Justification = "Reviewed. Suppression is OK here.")]
        private class Transmission
        {
            private CrcResult innerCrcResult;
            private int innerTransmissionNumber;
            private int? innerSystemSubframeNumber;

            internal Transmission(int transmissionNumber, CrcResult crcResult, int? systemSubframeNumber)
            {
                TransmissionNumber = transmissionNumber;
                CrcResult = crcResult;
                SystemSubframeNumber = systemSubframeNumber;
            }

            internal CrcResult CrcResult
            {
                get
                {
                    return innerCrcResult;
                }

                set
                {
                    innerCrcResult = value;
                }
            }

            internal int TransmissionNumber
            {
                get
                {
                    return innerTransmissionNumber;
                }

                set
                {
                    innerTransmissionNumber = value;
                }
            }

            internal int? SystemSubframeNumber
            {
                get
                {
                    return innerSystemSubframeNumber;
                }

                set
                {
                    innerSystemSubframeNumber = value;
                }
            }

            internal void IncrementTransmissionNumber()
            {
                // The cap keeps TransmissionNumber a valid index into the eight-element
                // transmissionNumbers array.
                if (TransmissionNumber < 7)
                {
                    TransmissionNumber += 1;
                }
            }
        }
    }
}
