/*
 * Checks whether log files are growing. It sums "Written data" over every instance of the "NORRIRA
 * Route Counters" category and compares the total with the previous poll's total. m_currentRecords
 * and m_lastCounterInstances carry state between GetData calls, and a drop in the number of
 * readable instances resets the baseline to zero.
 */
using System;
using System.Diagnostics;

namespace NORRIRA.StatusControlMonitor
{
    public class LogfileProgress : StatusIndicatorImplementor
    {
        private const string CategoryName = "NORRIRA Route Counters";
        private const string CounterName = "Written data";

        private PerformanceCounterCategory m_category;
        /// <summary>
        /// The total from the previous poll, used as the baseline for the progress check.
        /// </summary>
        private double m_currentRecords = 0;
        /// <summary>
        /// The number of instances that could be read at the previous poll.
        /// </summary>
        private int m_lastCounterInstances = 0;

        public LogfileProgress()
        {
            PerformanceCounterCategory[] allCategories = PerformanceCounterCategory.GetCategories();
            foreach (PerformanceCounterCategory category in allCategories)
            {
                if (category.CategoryName == CategoryName)
                {
                    m_category = category;
                }
            }
        }

        internal override ItemData GetData()
        {
            ItemData itemData = new ItemData();
            itemData.Name = Name;

            if (m_category != null)
            {
                double records = 0;
                int counterInstances = 0;
                string[] instances = m_category.GetInstanceNames();
                foreach (string instanceName in instances)
                {
                    // An instance whose read throws InvalidOperationException is skipped and not
                    // counted.
                    try
                    {
                        using (PerformanceCounter counter = new PerformanceCounter(CategoryName, CounterName, instanceName))
                        {
                            records += counter.NextValue();
                        }
                        counterInstances++;
                    }
                    catch (InvalidOperationException) { }
                }

                // the number of performance counters instances has decreased since last attempt
                if (counterInstances < m_lastCounterInstances)
                    m_currentRecords = 0;

                m_lastCounterInstances = counterInstances;
                // This must run before m_currentRecords is overwritten below, because it compares
                // against the previous total.
                UpdateItemStatus(records, ref itemData);

                m_currentRecords = records;
            }

            return itemData;
        }

        internal override string Name { get { return Properties.Resources.LogfilePosition; } }

        private void UpdateItemStatus(double records, ref ItemData itemData)
        {
            // Example: previous 100, now 150 gives a delta of 50, so Connected. Now 101 gives a
            // delta of 1, which is not above 1, so ConnectionError. A total of exactly 1 is always
            // Connected, and 0 is Disconnected.
            if (records - m_currentRecords > 1 || records == 1)
            {
                itemData.Description = string.Format("{0} records written", records);
                itemData.State = Status.Connected;
            }
            else if (records == 0)
            {
                itemData.Description = "No records written";
                itemData.State = Status.Disconnected;
            }
            else
            {
                itemData.Description = "Log file is not progressing";
                itemData.State = Status.ConnectionError;
            }
        }
    }
}
