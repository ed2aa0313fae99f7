/*
 * Reports service-testing results from the "NORRIRA.ServiceTesting" performance counter category.
 * For every instance whose name does not contain "_Total", it reads "Nof received calls". A value
 * of exactly 1 is healthy. A value above 1 reports value minus one failures: Degraded up to 3,
 * ConnectionError above 3. Other readings add nothing. Entries are combined into one item whose
 * description lists each line and whose state is the highest Status value seen.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;

namespace NORRIRA.StatusControlMonitor
{
    internal class ServiceTesting : StatusIndicatorImplementor
    {
        private PerformanceCounterCategory m_category;
        private Dictionary<string, float> m_nofFailsCounts;

        public ServiceTesting()
        {
            m_nofFailsCounts = new Dictionary<string, float>();
            PerformanceCounterCategory[] allCategories = PerformanceCounterCategory.GetCategories();
            foreach (PerformanceCounterCategory category in allCategories)
            {
                // The last matching category wins. If none matches, GetData returns an empty
                // ItemData.
                if (category.CategoryName == "NORRIRA.ServiceTesting")
                {
                    m_category = category;
                }
            }
        }

        internal override ItemData GetData()
        {
            // Returns early with no Name set.
            if (m_category == null)
                return new ItemData();

            // Entries stay in instance order with no keying, so equal descriptions are allowed.
            Collection<ItemData> unsortedData = new Collection<ItemData>();

            ItemData itemData;
            string[] instances = m_category.GetInstanceNames();
            for (int i = 0; i < instances.Length; i++)
            {
                string instanceName = instances[i];
                if (instanceName.Contains("_Total"))
                    continue;

                if (!m_nofFailsCounts.ContainsKey(instanceName))
                {
                    m_nofFailsCounts.Add(instanceName, 0);
                }

                // Every counter is sampled, but only "Nof received calls" is used.
                PerformanceCounter[] counters = m_category.GetCounters(instanceName);
                foreach (PerformanceCounter counter in counters)
                {
                    float val = counter.NextValue();
                    if (counter.CounterName == "Nof received calls")
                    {
                        if (val == 1)
                        {
                            itemData = new ItemData();
                            itemData.Description = string.Format(CultureInfo.CurrentCulture, Properties.Resources.ServiceTestingOkay, instanceName);
                            itemData.State = Status.Connected;
                            unsortedData.Add(itemData);
                        }
                        else if (val > 1)
                        {
                            ItemData connectionError = new ItemData();
                            // Example: 3 calls reports 2 failures and stays Degraded; 4 calls
                            // reports 3 failures and becomes ConnectionError.
                            connectionError.Description = string.Format(CultureInfo.CurrentCulture, Properties.Resources.ServiceTestingFailed, instanceName, val - 1);
                            if (val > 3)
                                connectionError.State = Status.ConnectionError;
                            else
                                connectionError.State = Status.Degraded;

                            unsortedData.Add(connectionError);
                        }
                    }
                }
            }

            ItemData allServiceTestingData = new ItemData();
            allServiceTestingData.Name = Name;
            foreach (ItemData data in unsortedData)
            {
                allServiceTestingData.Description += data.Description + System.Environment.NewLine;
                // Keeps the highest Status value among all entries.
                if (allServiceTestingData.State < data.State)
                    allServiceTestingData.State = data.State;
            }

            return allServiceTestingData;
        }

        internal override string Name { get { return Properties.Resources.Services; } }
    }
}
