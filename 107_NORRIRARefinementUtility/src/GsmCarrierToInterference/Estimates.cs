/*
 * Collects C/I estimates per timeslot and in one joined list, then reduces either set to one
 * estimate per ARFCN. Estimates are stored only under timeslot keys already in the dictionary,
 * with caps of 104 per timeslot and 832 joined. The reduction sorts the list, walks it as runs of
 * equal ARFCN, and blends the median and mean C/I according to how many estimates reach the upper
 * limit. It also averages the valid signal strengths.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace NORRIRA.Refinement.Utility.GsmCarrierToInterference
{
    public class Estimates
    {
        private readonly Dictionary<int, List<Estimate>> m_estimatesPerTimeslot;
        private readonly List<Estimate> m_estimatesJoinedTimeslot;

        /// <summary>
        /// An estimate rejected by its timeslot, because that timeslot is unknown or full, never
        /// reaches the joined list either.
        /// </summary>
        public void AddEstimate(int timeslotIndex, Estimate estimate)
        {
            List<Estimate> est;
            if(m_estimatesPerTimeslot.TryGetValue(timeslotIndex, out est))
            {
                if(est.Count < 104)
                {
                    est.Add(estimate);
                    if(m_estimatesJoinedTimeslot.Count < 832)
                        m_estimatesJoinedTimeslot.Add(estimate);
                }
            }
        }

        /// <summary>
        /// Timeslot keys survive and only their lists are emptied, so AddEstimate keeps accepting
        /// the same timeslots.
        /// </summary>
        public void Clear()
        {
            foreach (List<Estimate> lst in m_estimatesPerTimeslot.Values)
                lst.Clear();
            m_estimatesJoinedTimeslot.Clear();
        }

        public List<Estimate> MakeOneCiEstimatePerArfcnJoinedTimeslot(double ciLowerLimit, double ciUpperLimit)
        {
            List<Estimate> res = MakeOneCiEstimatePerArfcn(m_estimatesJoinedTimeslot, ciLowerLimit, ciUpperLimit);
            if(res == null)
                res = new List<Estimate>();
            return res;
        }

        /// <summary>
        /// An unknown timeslot yields an empty list rather than null.
        /// </summary>
        public List<Estimate> MakeOneCiEstimatePerArfcnWithTimeslot(int timeslotIndex, double ciLowerLimit, double ciUpperLimit)
        {
            List<Estimate> res = null;
            List<Estimate> estimates;
            if(m_estimatesPerTimeslot.TryGetValue(timeslotIndex, out estimates))
                res = MakeOneCiEstimatePerArfcn(estimates, ciLowerLimit, ciUpperLimit);
            if(res == null)
                res = new List<Estimate>();
            return res;
        }

        private static List<Estimate> MakeOneCiEstimatePerArfcn(List<Estimate> estimates, double ciLowerLimit, double ciUpperLimit)
        {
            List<Estimate> res = new List<Estimate>();
            const double median_limit = 0.5;
            const double margin = 0.1;
                
            // Sorts the caller's list in place, so the stored lists stay reordered afterwards.
            // Sorting makes runs of equal ARFCN adjacent, and the median below relies on ascending
            // C/I within a run.
            estimates.Sort();

            for(int i = 0; i < estimates.Count; i++)
            {
                // step over the number of estimates from the same active set
                int start_index = i;
                Business.GsmArfcn arfcn = estimates[i].Arfcn;
                // Moves i to the last index of the current ARFCN run. The outer loop's increment
                // then lands on the first entry of the next run.
                for(; i < estimates.Count - 1 && arfcn.Equals(estimates[i + 1].Arfcn); i++);
                int nr_of_observations = i - start_index + 1;

                int n = 0;
                int sum = 0;
                int nr_of_valid_signals = 0;
                for(int k = start_index; k <= i; k++)
                {
                    // count the number of estimates that exceeds the upper limit
                    if(estimates[k].CarrierToInterference >= ciUpperLimit)
                    {
                        n += 1;
                    }
                    if(estimates[k].SignalStrength != null && estimates[k].SignalStrength.IsValid)
                    {
                        sum += estimates[k].SignalStrength.ToInt16(DataModel.Unit.dBm).Value;
                        nr_of_valid_signals += 1;
                    }
                }

                double validObservationsRelation = n / (double)nr_of_observations;

                double ci;
                // When more than half the run is at or above the upper limit, the upper limit
                // itself is reported and the clamp below is skipped.
                if(validObservationsRelation > median_limit)
                    ci = ciUpperLimit;
                else
                {
                    // median of sorted estimates, values were sorted with lowest ci first
                    double medianCi = 0;
                    for(int k = start_index; k <= i; k++)
                    {
                        medianCi += estimates[k].CarrierToInterference;
                    }
                    medianCi /= nr_of_observations;

                    double median;
                    if((nr_of_observations % 2) == 0)
                        median = (estimates[start_index + nr_of_observations / 2 - 1].CarrierToInterference + estimates[start_index + nr_of_observations / 2].CarrierToInterference) / 2.0;
                    else
                        median = estimates[start_index + nr_of_observations / 2].CarrierToInterference;

                    // The median gets weight 2r and the mean gets 1 - 2r, where r is at most 0.5
                    // here, so r = 0 gives the mean and r = 0.5 the median. For example, C/I
                    // values 5, 7, 9 and 30 with an upper limit of 25 give r = 0.25, a median of 8
                    // and a mean of 12.75, so ci = 0.5 * 8 + 0.5 * 12.75 = 10.375.
                    ci = 2.0 * validObservationsRelation * median + (1 - (2.0 * validObservationsRelation)) * medianCi;

                    // limits for the presentation of ci
                    if(ciLowerLimit > ci)
                        ci = ciLowerLimit;
                    else if(ciUpperLimit - margin < ci)
                        ci = ciUpperLimit - margin;
                }
                
                Estimate est = new Estimate();
                est.Arfcn = estimates[start_index].Arfcn;
                est.CarrierToInterference = ci;
                // only average the signal strength if at least one signal strength
                // exist that is valid
                if(nr_of_valid_signals > 0)
                {
                    // The cast truncates the mean minus 0.5 toward zero, which rounds negative dBm
                    // means to the nearest integer: -75.3 gives -75 and -75.6 gives -76. Without a
                    // valid level, the estimate keeps the constructor's invalid value.
                    est.SignalStrength = new Business.GsmSignalStrength((short)(sum / (double)nr_of_valid_signals - 0.5), DataModel.Unit.dBm);
                }
                res.Add(est);
            }

            return res;
        }
    }
}
