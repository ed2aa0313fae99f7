/*
 * Counts uplink transmissions per transmission/retransmission index in two tallies, one kept
 * across reports and one restarted by NewReport, and gives each index's share of the matching
 * total. AddTransmission raises both tallies and both totals in one step, so each total stays
 * equal to the sum of its dictionary's counts. The getters return PercentageValue.InvalidValue
 * when the index is out of range or the matching total is zero.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    //// 34.433 Section 6.4.1.2.
    internal class HspaUplinkTransmissionDistributionCalculator
    {
        /// <summary>
        /// Inclusive upper bound of the indexes that TransmissionRetransmissionIndexIsValid
        /// accepts.
        /// </summary>
        internal const byte ResidualFault = 17;
            ////0-16 are used and transmission nr is +1 to be able to distinguish between nr of transmissions and NACK received

        private int totalTransmissionsAccumulated;
        private int totalTransmissionsCurrent;

        /// <summary>
        /// Only AddTransmission changes these counts; NewReport leaves them untouched.
        /// </summary>
        private Dictionary<int, int> accumulatedTransmissions;
        private Dictionary<int, int> currentTransmissions;

        /// <summary>
        /// Restarts the per-report tally, while the accumulated counts and total are kept.
        /// </summary>
        internal void NewReport()
        {
            this.totalTransmissionsCurrent = 0;
            this.currentTransmissions.Clear();
        }

        /// <summary>
        /// Indexes outside 1 to ResidualFault are dropped without error, and an index seen for the
        /// first time gets a zero entry before it is incremented.
        /// </summary>
        internal void AddTransmission(int transmissionRetransmissionIndex)
        {
            if (TransmissionRetransmissionIndexIsValid(transmissionRetransmissionIndex))
            {
                if (accumulatedTransmissions.ContainsKey(transmissionRetransmissionIndex) == false)
                {
                    accumulatedTransmissions[transmissionRetransmissionIndex] = 0;
                }

                accumulatedTransmissions[transmissionRetransmissionIndex]++;

                if (currentTransmissions.ContainsKey(transmissionRetransmissionIndex) == false)
                {
                    currentTransmissions[transmissionRetransmissionIndex] = 0;
                }

                currentTransmissions[transmissionRetransmissionIndex]++;
                totalTransmissionsAccumulated++;
                totalTransmissionsCurrent++;
            }
        }

        /// <summary>
        /// Divides the index's count in this report by the report total. For example, 3 of 12
        /// transmissions gives 0.25, and a valid index not seen in this report gives 0.
        /// </summary>
        internal PercentageValue GetTransmissionDistributionCurrent(int transmissionRetransmissionIndex)
        {
            if (TransmissionRetransmissionIndexIsValid(transmissionRetransmissionIndex))
            {
                if (this.totalTransmissionsCurrent > 0)
                {
                    int transmissionsPerIndex = 0;

                    if (currentTransmissions.ContainsKey(transmissionRetransmissionIndex))
                    {
                        transmissionsPerIndex = currentTransmissions[transmissionRetransmissionIndex];
                    }

                    return new PercentageValue(
                        (double)transmissionsPerIndex / totalTransmissionsCurrent,
                        DataModel.Unit.Percent);
                }
            }

            return PercentageValue.InvalidValue;
        }

        /// <summary>
        /// Gives the same ratio as the current getter but over every transmission since the object
        /// was created. For example, 5 of 20 gives 0.25.
        /// </summary>
        internal PercentageValue GetTransmissionDistributionAccumulated(int transmissionRetransmissionIndex)
        {
            if (TransmissionRetransmissionIndexIsValid(transmissionRetransmissionIndex) && totalTransmissionsAccumulated > 0)
            {
                int transmissionsPerIndex = 0;

                if (accumulatedTransmissions.ContainsKey(transmissionRetransmissionIndex))
                {
                    transmissionsPerIndex = accumulatedTransmissions[transmissionRetransmissionIndex];
                }

                return new PercentageValue(
                    (double)transmissionsPerIndex / totalTransmissionsAccumulated,
                    DataModel.Unit.Percent);
            }
            else
            {
                return PercentageValue.InvalidValue;
            }
        }

        /// <summary>
        /// Accepts 1 through ResidualFault inclusive, so 0 and negative indexes are invalid.
        /// </summary>
        private static bool TransmissionRetransmissionIndexIsValid(int transmissionRetransmissionIndex)
        {
            if (transmissionRetransmissionIndex > 0 && transmissionRetransmissionIndex <= ResidualFault)
            {
                return true;
            }

            return false;
        }
    }
}
