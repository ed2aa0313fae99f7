/*
 * Holds carrier-to-interference estimates for up to eight GSM timeslots, one list per slot that
 * stays null until set, plus an optional list covering the timeslots taken together. Callers fill
 * slots through SetEstimatesPerArfcn and the joined list through SetEstimatesJoinedTimeslots, then
 * read them back, count them or ask for all estimates ranked by carrier-to-interference. The
 * ranked lists and the flattened list they are built from are computed on first read and then
 * kept, so every slot should be set before either ranked property is read. A copy of the
 * used-timeslot description travels alongside the estimates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace NORRIRA.Refinement.Utility.GsmCarrierToInterference
{
    public class GsmCarrierToInterferenceValue
    {
        /// <summary>
        /// Exactly eight entries, indexed by timeslot number; a null entry marks a slot that was
        /// never set, which NumberOfUsedTimeslots and EstimatesJoinedTimeslots depend on.
        /// </summary>
        private readonly List<List<Estimate>> estimatesPerTimeslot;

        private List<Estimate> estimatesJoinedTimeslots;
        /// <summary>
        /// Caches behind the two ranked properties; once built they are not rebuilt, even if a slot
        /// is set afterwards.
        /// </summary>
        private List<Tuple<int, Estimate>> sortedBestListOfAllEstimates;
        private List<Tuple<int, Estimate>> sortedWorstListOfAllEstimates;

        public override string ToString()
        {
            var schnautzi = new StringBuilder();
            schnautzi.Append(this.UsedTimeslots);
            schnautzi.AppendLine("Used timeslots");

            // Slots that were never set still get a heading line; only their contents are skipped.
            for (int timeslot = 0; timeslot < this.estimatesPerTimeslot.Count; timeslot++)
            {
                List<Estimate> estimatesForTimeslot = this.estimatesPerTimeslot[timeslot];
                schnautzi.AppendLine(string.Format(CultureInfo.InvariantCulture, "Estimates for timeslot {0}", timeslot));
                if (estimatesForTimeslot != null && estimatesForTimeslot.Count > 0)
                {
                    schnautzi.Append(estimatesForTimeslot);
                }
            }

            schnautzi.AppendLine("Estimates joined timeslots");
            schnautzi.Append(this.estimatesJoinedTimeslots);
            return schnautzi.ToString();
        }

        public GsmCarrierToInterferenceValue(UsedTimeslots usedTimeslots)
        {
            this.estimatesPerTimeslot = new List<List<Estimate>>();
            for (int i = 0; i < 8; ++i)
            {
                this.estimatesPerTimeslot.Add(null);
            }

            // Copies the caller's timeslot description through the copy constructor, so later
            // changes to the argument do not reach this instance; a null argument fails inside
            // that constructor.
            this.UsedTimeslots = new UsedTimeslots(usedTimeslots);
        }

        public void SetEstimatesPerArfcn(int timeslot, List<Estimate> estimatesList)
        {
            // Timeslots outside 0 to 7 are ignored without error, and passing null returns the
            // slot to the never-set state.
            if (timeslot >= 0 && timeslot < this.estimatesPerTimeslot.Count)
            {
                this.estimatesPerTimeslot[timeslot] = estimatesList;
            }
        }

        public List<Estimate> GetEstimatesPerArfcn(int timeslot)
        {
            if (timeslot >= 0 && timeslot < this.estimatesPerTimeslot.Count)
            {
                // Callers always get a list, never null: an unset slot or an index outside 0 to 7
                // yields a fresh empty list, so adding to that list stores nothing here.
                if (this.estimatesPerTimeslot[timeslot] == null)
                {
#pragma warning disable ALM0009 // New does not return a value. Creating a variable is inconsistent with methods that are expected to return values
                    return new List<Estimate>();
#pragma warning restore ALM0009
                }
                return this.estimatesPerTimeslot[timeslot];
            }
#pragma warning disable ALM0009 // New does not return a value. Creating a variable is inconsistent with methods that are expected to return values
            return new List<Estimate>();
#pragma warning restore ALM0009
        }

        public List<Tuple<int, Estimate>> SortedBestListOfAllEstimates
        {
            get
            {
                if (this.sortedBestListOfAllEstimates == null)
                {
                    // Highest carrier-to-interference first. LINQ ordering is stable, so equal
                    // values keep their flattened order with the lower timeslot first; for
                    // example, 12 in slot 1 and 12 in slot 3 put slot 1 ahead.
                    this.sortedBestListOfAllEstimates = this.AllEstimates.OrderByDescending(item => item.Item2.CarrierToInterference).ToList();
                }

                return this.sortedBestListOfAllEstimates;
            }
        }

        public List<Tuple<int, Estimate>> SortedWorstListOfAllEstimates
        {
            get
            {
                if (this.sortedWorstListOfAllEstimates == null)
                {
                    // Lowest carrier-to-interference first, with the same stable tie order as the
                    // best list.
                    this.sortedWorstListOfAllEstimates = this.AllEstimates.OrderBy(item => item.Item2.CarrierToInterference).ToList();
                }

                return this.sortedWorstListOfAllEstimates;
            }
        }

        public int NumberOfEstimatesPerArfcnForAllTimeslots
        {
            get
            {
                int numberOfEstimatesPerArfcnForAllTimeslots = 0;

                // Counts through GetEstimatesPerArfcn, so unset slots add zero.
                for (int timeslot = 0; timeslot < 8; timeslot++)
                {
                    var estimateList = this.GetEstimatesPerArfcn(timeslot);
                    if (estimateList != null)
                    {
                        numberOfEstimatesPerArfcnForAllTimeslots += estimateList.Count;
                    }
                }

                return numberOfEstimatesPerArfcnForAllTimeslots;
            }
        }

        public void SetEstimatesJoinedTimeslots(List<Estimate> estimatesList)
        {
            if (estimatesList != null)
            {
                this.estimatesJoinedTimeslots = estimatesList;
            }
        }

        public List<Estimate> EstimatesJoinedTimeslots
        {
            get
            {
                var estimatesForJoinedTimeslots = this.estimatesJoinedTimeslots;
                // Without an explicitly set joined list, this falls back to the one set slot when
                // exactly one slot is non-null. With zero or several set slots the result stays
                // null. A set slot holding an empty list still counts as data here.
                if (estimatesForJoinedTimeslots == null)
                {
                    int numberOfTimeslotsWithData = 0;
                    int indexOfTimeslotWithData = -1;

                    // If there is only 1 valid timeslot use that
                    for (int timeslotIndex = 0; timeslotIndex < this.estimatesPerTimeslot.Count; ++timeslotIndex)
                    {
                        if (this.estimatesPerTimeslot[timeslotIndex] != null)
                        {
                            ++numberOfTimeslotsWithData;
                            indexOfTimeslotWithData = timeslotIndex;
                        }
                    }

                    if (numberOfTimeslotsWithData == 1 && indexOfTimeslotWithData != -1)
                    {
                        return this.estimatesPerTimeslot[indexOfTimeslotWithData];
                    }
                }

                return estimatesForJoinedTimeslots;
            }
        }

        public int NumberOfUsedTimeslots
        {
            get
            {
                int countOfUsedTimeslots = 0;

                for (int timeslot = 0; timeslot < this.estimatesPerTimeslot.Count; timeslot++)
                {
                    // Counts slots that were set, including ones holding an empty list, so this
                    // can differ from UsedTimeslots.NumberOfUsedTimeslots.
                    if (this.estimatesPerTimeslot[timeslot] != null)
                    {
                        countOfUsedTimeslots += 1;
                    }
                }

                return countOfUsedTimeslots;
            }
        }

        public UsedTimeslots UsedTimeslots
        {
            get;
            private set;
        }

        private IEnumerable<Tuple<int, Estimate>> AllEstimates
        {
            get
            {
                // Built once from GetEstimatesPerArfcn for slots 0 to 7, pairing each estimate
                // with its timeslot number in slot order; both ranked lists sort this same list.
                if (this.allEstimates == null)
                {
                    this.allEstimates = new List<Tuple<int, Estimate>>();
                    for (int i = 0; i < 8; ++i)
                    {
                        var estimatesList = this.GetEstimatesPerArfcn(i);
                        foreach (var estimate in estimatesList)
                        {
                            this.allEstimates.Add(new Tuple<int, Estimate>(i, estimate));
                        }
                    }
                }

                return this.allEstimates;
            }
        }

        private List<Tuple<int, Estimate>> allEstimates;
    }
}
