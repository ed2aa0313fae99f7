/*
 * Builds one combined status entry for equipment connections from the "Write count" performance
 * counter of each category instance. Each instance name is parsed as a Guid to look up a display
 * label, and the label is cached by instance name. The last write count of each instance is kept
 * between GetData calls, so each poll compares growth against m_activeThreshold. Per-instance
 * results are sorted by label and folded into one item: descriptions are joined one per line, and
 * the state is the highest Status value seen. Instances whose label contains "no_EQ" are let
 * through for a few polls and then suppressed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using NORRIRA.Domain.Components;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.StatusControlMonitor
{
    public class EquipmentConnection : StatusIndicatorImplementor
    {
        /// <summary>
        /// When this is null, GetData returns an empty ItemData without a Name.
        /// </summary>
        private PerformanceCounterCategory m_category;
        /// <summary>
        /// The Write count seen at the last poll, per instance name, used as the baseline for
        /// growth.
        /// </summary>
        private Dictionary<string, float> m_lastWriteCounts;
        /// <summary>
        /// The label cached per instance name on first sight; the value "no_EQ" marks an instance
        /// that is skipped from then on.
        /// </summary>
        private Dictionary<string, string> m_labels;
        /// <summary>
        /// An instance counts as active when Write count grows by more than this between polls;
        /// with 0, any growth counts.
        /// </summary>
        private int m_activeThreshold = 0;
        /// <summary>
        /// After an above-threshold poll, the next below-threshold poll still reports Connected
        /// once and clears this flag. The field is shared by all instances.
        /// </summary>
        private bool m_firstThresholdCheck = false;
        private ILiveLabelManager m_labelManager;
        /// <summary>
        /// This single counter is shared by all instances and counts polls that saw a no_EQ label.
        /// </summary>
        private int m_lostEQCount = 0;

        internal override ItemData GetData()
        {
            if (m_category != null)
            {
                // Results are keyed by label, so the combined description is in label order; Add
                // throws if two instances share a label.
                SortedDictionary<string, ItemData> unsortedData = new SortedDictionary<string, ItemData>();
                ItemData itemData;
                string[] instances = m_category.GetInstanceNames();

                for (int i = 0; i < instances.Length; i++)
                {
                    string instanceName = instances[i];

                    // Skips the aggregate instance.
                    if (instanceName.Contains("_Total"))
                        continue;

                    // An instance name that is not a Guid falls through with Guid.Empty for the
                    // label lookup.
                    Guid eqID = Guid.Empty;
                    try
                    {
                        eqID = new Guid(instanceName);
                    }
                    catch (FormatException) { }
                    Label eqLabel = m_labelManager.GetLabel(new ProviderCompoundIdentity(new Identity(eqID)));
                    if (!m_labels.ContainsKey(instanceName))
                        m_labels.Add(instanceName, (string)eqLabel);

                    // If the cached label is exactly "no_EQ", the instance is skipped. Otherwise
                    // the shared counter lets six such passes through (0 to 5, then 6). On the
                    // seventh pass, 6 > 5: the instance is marked no_EQ, skipped, and the counter
                    // resets.
                    if (eqLabel.ToString().Contains("no_EQ"))
                    {
                        if (m_labels[instanceName] == "no_EQ")
                            continue;

                        if (m_lostEQCount > 5)
                        {
                            m_labels[instanceName] = "no_EQ";
                            m_lostEQCount = 0;
                            continue;
                        }
                        else
                            m_lostEQCount++;
                    }

                    if (!m_lastWriteCounts.ContainsKey(instanceName))
                    {
                        m_lastWriteCounts.Add(instanceName, 0);
                    }

                    // Every counter is sampled, but only "Write count" is used.
                    PerformanceCounter[] counters = m_category.GetCounters(instanceName);
                    foreach (PerformanceCounter counter in counters)
                    {
                        float val = counter.NextValue();
                        if (counter.CounterName == "Write count")
                        {
                            // Worked example with threshold 0: last 10, now 15 gives a delta of 5,
                            // so Connected. Still 15 at the next poll gives a delta of 0, but the
                            // flag is set, so Connected and the flag clears. Still 15 after that
                            // gives Degraded with the BelowThreshold text.
                            if (val > 0)
                            {
                                itemData = new ItemData();
                                if (val - m_lastWriteCounts[instanceName] > m_activeThreshold)
                                {
                                    itemData.Description = string.Format(CultureInfo.CurrentCulture, Properties.Resources.ReceivingData, eqLabel);
                                    itemData.State = Status.Connected;
                                    m_firstThresholdCheck = true;
                                }
                                else
                                {
                                    if (m_firstThresholdCheck)
                                    {
                                        itemData.Description = string.Format(CultureInfo.CurrentCulture, Properties.Resources.ReceivingData, eqLabel);
                                        itemData.State = Status.Connected;
                                        m_firstThresholdCheck = false;
                                    }
                                    else
                                    {
                                        itemData.Description = string.Format(CultureInfo.CurrentCulture, Properties.Resources.BelowThreshold, eqLabel);
                                        itemData.State = Status.Degraded;
                                    }
                                }

                                // The baseline is updated only for positive readings; a zero
                                // reading leaves the old value.
                                m_lastWriteCounts[instanceName] = val;
                                unsortedData.Add((string)eqLabel, itemData);
                            }
                            else if (val == 0)    // EQ is disconnected
                            {
                                ItemData disconnectedData = new ItemData();
                                disconnectedData.Description = string.Format(CultureInfo.CurrentCulture, Properties.Resources.Disconnected, eqLabel);
                                disconnectedData.State = Status.ConnectionError;
                                unsortedData.Add((string)eqLabel, disconnectedData);
                            }
                        }
                    }
                }

                ItemData allEquipmentData = new ItemData();
                allEquipmentData.Name = Name;
                foreach (ItemData data in unsortedData.Values)
                {
                    allEquipmentData.Description += data.Description + Environment.NewLine;
                    // Raises the combined state whenever an entry's Status value is higher, so
                    // ConnectionError (4) outranks Degraded (3), which outranks Connected (2).
                    if (allEquipmentData.State < data.State)
                        allEquipmentData.State = data.State;
                }

                return allEquipmentData;
            }
            else
                return new ItemData();
        }

        internal override string Name { get { return Properties.Resources.EquipmentConn; } }
    }
}
