/*
 * Collects CQI byte samples in three separate lists and derives rates and min, max, median and
 * average values from them. The three lists hold single-value type A reports, paired type A
 * reports (two bytes per report) and type B reports. Rates divide each list's report count by the
 * total report count, where a pair counts as one report. Min, max and median read the first, last
 * and middle element of a list, so SortCqiValues has to run after the last Add and before those
 * getters are read; averages do not depend on order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement.Hspa
{
    public class HspaMimoCqiStreamInfoInput
    {
        private readonly List<byte> cqiValuesOneValueTypeA;
        /// <summary>
        /// Stores both values of each paired report one after the other, so its Count is always
        /// twice the number of pairs, and sorting mixes the first and second values of all pairs
        /// together.
        /// </summary>
        private readonly List<byte> cqiValuesTwoValuesTypeA;
        private readonly List<byte> cqiValuesTypeB;
        public HspaMimoCqiStreamInfoInput()
        {
            cqiValuesOneValueTypeA = new List<byte>();
            cqiValuesTwoValuesTypeA = new List<byte>();
            cqiValuesTypeB = new List<byte>();
        }
        /// <summary>
        /// Share of all reports that were single-value type A, or null when no report of any kind
        /// was added; for 3 single, 4 paired and 1 type B report the total is 8 and this gives 3/8
        /// = 0.375.
        /// </summary>
        public double? CqiASingleStreamRate
        {
            get
            {
                if (TotalNumberOfRateSamples > 0)
                {
                    return new double?((double)cqiValuesOneValueTypeA.Count / (double)TotalNumberOfRateSamples);
                }
                return default(double?);
            }
        }
        public double? CqiADualStreamRate
        {
            get
            {
                if (TotalNumberOfRateSamples > 0)
                {
                    // Halving turns the stored byte count back into a pair count; with 4 pairs (8
                    // bytes) out of 8 reports this gives 4/8 = 0.5.
                    return new double?(((double)cqiValuesTwoValuesTypeA.Count / 2.0) / (double)TotalNumberOfRateSamples);
                }
                return default(double?);
            }
        }
        public double? CqiBRate
        {
            get
            {
                if (TotalNumberOfRateSamples > 0)
                {
                    // The three rates share one denominator and add up to 1; in the example the
                    // type B rate is 1/8 = 0.125.
                    return new double?((double)cqiValuesTypeB.Count / (double)TotalNumberOfRateSamples);
                }
                return default(double?);
            }
        }
        public void AddCqiValueTypeA(byte cqiTypeA)
        {
            cqiValuesOneValueTypeA.Add(cqiTypeA);
        }
        public void AddCqiValuesTypeA(byte cqi1TypeA, byte cqi2TypeA)
        {
            cqiValuesTwoValuesTypeA.Add(cqi1TypeA);
            cqiValuesTwoValuesTypeA.Add(cqi2TypeA);
        }
        public void AddCqiValueTypeB(byte cqiTypeB)
        {
            cqiValuesTypeB.Add(cqiTypeB);
        }
        /// <summary>
        /// Sorts each list in place so the first, last and middle positions become min, max and
        /// median; values added after this call leave the list unsorted until it runs again.
        /// </summary>
        public void SortCqiValues()
        {
            cqiValuesOneValueTypeA.Sort();
            cqiValuesTwoValuesTypeA.Sort();
            cqiValuesTypeB.Sort();
        }
        /// <summary>
        /// Index 0 is always present and is null when there are no single-value samples; index 1 is
        /// added only when paired samples exist and holds the smallest byte from either value of
        /// any pair.
        /// </summary>
        public List<byte?> MinCqiValuesOfTypeA
        {
            get
            {
                List<byte?> list = new List<byte?>();
                if (cqiValuesOneValueTypeA.Count > 0)
                {
                    list.Add(new byte?(cqiValuesOneValueTypeA.First<byte>()));
                }
                else
                {
                    list.Add(default(byte?));
                }
                if (cqiValuesTwoValuesTypeA.Count > 0)
                {
                    list.Add(new byte?(cqiValuesTwoValuesTypeA.First<byte>()));
                }
                return list;
            }
        }
        /// <summary>
        /// Same layout as MinCqiValuesOfTypeA, reading the last element of each sorted list instead
        /// of the first.
        /// </summary>
        public List<byte?> MaxCqiValuesOfTypeA
        {
            get
            {
                List<byte?> list = new List<byte?>();
                if (cqiValuesOneValueTypeA.Count > 0)
                {
                    list.Add(new byte?(cqiValuesOneValueTypeA.Last<byte>()));
                }
                else
                {
                    list.Add(default(byte?));
                }
                if (cqiValuesTwoValuesTypeA.Count > 0)
                {
                    list.Add(new byte?(cqiValuesTwoValuesTypeA.Last<byte>()));
                }
                return list;
            }
        }
        /// <summary>
        /// Index 0 is null when there are no single-value samples, because CalculateMedianCqi
        /// returns null for an empty list; index 1 appears only when paired samples exist.
        /// </summary>
        public List<byte?> MedianCqiValuesOfTypeA
        {
            get
            {
                List<byte?> list = new List<byte?>()
                {
                    CalculateMedianCqi(cqiValuesOneValueTypeA)
                };
                if (cqiValuesTwoValuesTypeA.Count > 0)
                {
                    list.Add(CalculateMedianCqi(cqiValuesTwoValuesTypeA));
                }
                return list;
            }
        }
        /// <summary>
        /// Averages are taken over every stored byte, so for pairs both values of each report count
        /// equally.
        /// </summary>
        public List<double?> AverageCqiValuesOfTypeA
        {
            get
            {
                List<double?> list = new List<double?>()
                {
                    CalculateAverageCqi(cqiValuesOneValueTypeA)
                };
                if (cqiValuesTwoValuesTypeA.Count > 0)
                {
                    list.Add(CalculateAverageCqi(cqiValuesTwoValuesTypeA));
                }
                return list;
            }
        }
        /// <summary>
        /// Relies on the type B list being sorted; returns null when it is empty.
        /// </summary>
        public byte? MinCqiValuesOfTypeB
        {
            get
            {
                if (cqiValuesTypeB.Count > 0)
                {
                    return new byte?(cqiValuesTypeB.First<byte>());
                }
                return default(byte?);
            }
        }
        public byte? MaxCqiValuesOfTypeB
        {
            get
            {
                if (cqiValuesTypeB.Count > 0)
                {
                    return new byte?(cqiValuesTypeB.Last<byte>());
                }
                return default(byte?);
            }
        }
        public byte? MedianCqiValuesOfTypeB
        {
            get
            {
                return CalculateMedianCqi(cqiValuesTypeB);
            }
        }
        public double? AverageCqiValuesOfTypeB
        {
            get
            {
                return CalculateAverageCqi(cqiValuesTypeB);
            }
        }
        public bool AnyTypeBCqiValues
        {
            get
            {
                return cqiValuesTypeB.Count > 0;
            }
        }
        public bool AnyTypeACqiValues
        {
            get
            {
                return cqiValuesOneValueTypeA.Count > 0 || cqiValuesTwoValuesTypeA.Count > 0;
            }
        }
        /// <summary>
        /// Picks the element at (Count - 1) / 2, which is the lower of the two middle values when
        /// Count is even and does no averaging; a count of 4 reads index 1 and a count of 5 reads
        /// index 2. The list must already be sorted.
        /// </summary>
        internal static byte? CalculateMedianCqi(List<byte> collection)
        {
            if (collection.Count <= 0)
            {
                return default(byte?);
            }
            return new byte?(collection[(collection.Count - 1) / 2]);
        }
        /// <summary>
        /// Sums in double, so the total cannot overflow a byte; {10, 11, 13} gives 34 / 3 ≈ 11.33.
        /// An empty collection gives null rather than a division by zero.
        /// </summary>
        internal static double? CalculateAverageCqi(ICollection<byte> collection)
        {
            if (collection.Count <= 0)
            {
                return default(double?);
            }
            double num = 0;
            foreach (byte b in collection)
            {
                num += (double)b;
            }
            return new double?(num / (double)collection.Count);
        }
        /// <summary>
        /// Counts reports, not bytes: integer division folds each pair back into one report.
        /// </summary>
        private int TotalNumberOfRateSamples
        {
            get
            {
                return cqiValuesOneValueTypeA.Count + cqiValuesTwoValuesTypeA.Count / 2 + cqiValuesTypeB.Count;
            }
        }
    }
}
