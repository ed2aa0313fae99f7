/*
 * Reports GPS fix state from a performance counter category that the constructor finds by name.
 * GetData reads "GPS position state" for the matching instances. A value of 1 maps to Degraded
 * (searching), 2 to Connected, and anything else to ConnectionError (disabled). It returns one
 * item carrying the highest state and that entry's description.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace NORRIRA.StatusControlMonitor
{
    public class GPSPosition : StatusIndicatorImplementor
    {
        private PerformanceCounterCategory m_category;

        public GPSPosition()
        {
            // Scans every category, and the last match wins. If none matches, m_category stays
            // null and GetData returns an empty ItemData.
            PerformanceCounterCategory[] allCategories = PerformanceCounterCategory.GetCategories();
            foreach (PerformanceCounterCategory category in allCategories)
            {
                if (category.CategoryName == "MWCIntrBlockIO.NativeBlocks.GPSBlockNative.GPSBlockNative")
                {
                    m_category = category;
                }
            }
        }

        internal override ItemData GetData()
        {
            if (m_category != null)
            {
                Collection<ItemData> unsortedData = new Collection<ItemData>();
                string[] instances = m_category.GetInstanceNames();
                foreach (string instanceName in instances)
                {
                    // Only instances whose name contains lowercase "_total" are read; Contains is
                    // case-sensitive.
                    if (!instanceName.Contains("_total"))
                        continue;

                    // A new counter object is created on every poll for each matching instance.
                    PerformanceCounter counter = new PerformanceCounter("MWCIntrBlockIO.NativeBlocks.GPSBlockNative.GPSBlockNative", "GPS position state", instanceName);
                    float val = counter.NextValue();
                    ItemData itemData = new ItemData();
                    if (val == 1)
                    {
                        itemData.Description = Properties.Resources.Searching;
                        itemData.State = Status.Degraded;
                    }
                    else if (val == 2)
                    {
                        itemData.Description = Properties.Resources.GPSAvailable;
                        itemData.State = Status.Connected;
                    }
                    else
                    {
                        itemData.Description = Properties.Resources.Disabled;
                        itemData.State = Status.ConnectionError;
                    }

                    unsortedData.Add(itemData);
                }

                ItemData allGpsData = new ItemData();
                allGpsData.Name = Name;
                foreach (ItemData data in unsortedData)
                {
                    // The comparison is strict, so on a tie the first entry's description is kept.
                    // Only one description survives, unlike the monitors that join all lines.
                    if (allGpsData.State < data.State)
                    {
                        allGpsData.Description = data.Description;
                        allGpsData.State = data.State;
                    }
                }

                return allGpsData;
            }
            else
                return new ItemData();
        }

        internal override string Name { get { return Properties.Resources.GPSPosition; } }
    }
}
