/*
 * Edits which detectors are enabled. Initialize wraps every manual and periodic detector in a
 * selectable item whose Selected flag means enabled, using the disabled families stored in
 * DetectorSettings. Save rewrites that stored list from the items left unselected and persists it.
 * Items returns the live list, so Initialize must run before it has content, and changes made to
 * items reach Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Windows.EquipmentNavigatorModule.Services;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    public class DisableDetectConfigurationModel : IConfigurableContainer
    {
        /// <summary>
        /// Holds SelectableItem&lt;Detector&gt; wrappers. The same instance is exposed through
        /// Items, so nothing outside this class replaces it.
        /// </summary>
        private List<ISelectable> m_detectors;
        private readonly DetectorManager detectorManager;

        public DisableDetectConfigurationModel(DetectorManager detectorManager)
        {
            m_detectors = new List<ISelectable>();
            this.detectorManager = detectorManager;
        }

        public void Initialize()
        {
            List<string> disabledDetectors = DetectorSettings.Instance.DisabledDetectors.ToList();
            // Clearing first lets Initialize be called again without duplicating entries.
            m_detectors.Clear();
            AddDetectors<ManualDetector>(detectorManager.AllManualDetectors, m_detectors, disabledDetectors);
            AddDetectors<PeriodicDetector>(detectorManager.AllPeriodicDetectors, m_detectors, disabledDetectors);
        }

        public void Save()
        {
            DetectorSettings settings = DetectorSettings.Instance;
            // Clearing first makes the saved list exactly the families of the currently unselected
            // items.
            settings.DisabledDetectors.Clear();
            UpdateDisabled(settings, m_detectors);
            settings.Save();
        }

        public List<ISelectable> Items => m_detectors;

        private static void AddDetectors<T>(IEnumerable<T> source, List<ISelectable> target, List<string> disabledDetectors) where T : Detector
        {
            foreach (T detector in source)
            {
                // Enabled state is decided by family: every detector whose Family is in the
                // disabled list starts unselected.
                SelectableItem<Detector> item = new SelectableItem<Detector>(disabledDetectors.Contains(detector.Family) == false, detector);
                target.Add(item);
            }

            // The sort covers the whole target after each call, so after the periodic batch,
            // manual and periodic detectors are ordered together by ToString, case-insensitively.
            // Items that are not SelectableItem<Detector> compare as equal.
            target.Sort(delegate(ISelectable a, ISelectable b)
            {
                SelectableItem<Detector> c = a as SelectableItem<Detector>;
                SelectableItem<Detector> d = b as SelectableItem<Detector>;
                int result = 0;
                if ((c != null) && (d != null))
                {
                    result = string.Compare(c.Item.ToString(), d.Item.ToString(), StringComparison.OrdinalIgnoreCase);
                }

                return result;
            });
        }

        private static void UpdateDisabled(DetectorSettings settings, IEnumerable<ISelectable> detectors)
        {
            foreach (ISelectable item in detectors)
            {
                if (item.Selected == false)
                {
                    SelectableItem<Detector> a = item as SelectableItem<Detector>;
                    if (a != null)
                    {
                        // A family is added once per unselected detector. If detectors A and B
                        // share family F and only A is unselected, F is still stored, so both
                        // start disabled on the next Initialize.
                        settings.DisabledDetectors.Add(a.Item.Family);
                    }
                }
            }
        }
    }
}
