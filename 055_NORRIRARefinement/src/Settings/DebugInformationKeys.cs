/*
 * Keeps one process-wide table of debug key settings, built once by the static constructor, and
 * answers whether a key is enabled. Load reads the stored settings and keeps one entry for each
 * enum value except None and UseDefaultRenderSettings. Keys that have not been stored yet get a
 * disabled entry. It then writes the whole table back and saves it, so the stored data gains new
 * keys and drops entries for keys outside that set.
 */
using NORRIRA.DataModel;
using System;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Settings
{
    public sealed class DebugInformationKeys
    {
        private static readonly DebugInformationKeys m_instance;
        private IDictionary<DebugInformationKey, DebugInformationKeySetting> m_newSettings;
        public static DebugInformationKeys Instance
        {
            get { return m_instance; } 
        }
        public bool IsEnabled(DebugInformationKey key)
        {
            DebugInformationKeySetting settings;
            // Keys with no entry, such as None and UseDefaultRenderSettings, report false.
            if(!m_newSettings.TryGetValue(key, out settings)) return false;
            return settings.Enabled;
        }
        static DebugInformationKeys()
        {
            m_instance = new DebugInformationKeys();
        }
        private DebugInformationKeys()
        {
            m_newSettings = new Dictionary<DebugInformationKey, DebugInformationKeySetting>();
            Load();
        }
        internal void Load()
        {
            // Clearing first lets Load run again without Add failing on keys that are already
            // present.
            m_newSettings.Clear();
            DebugInformationSettings debugSettings = new DebugInformationSettings();
            IDictionary<DebugInformationKey, DebugInformationKeySetting> existingSettings = new Dictionary<DebugInformationKey, DebugInformationKeySetting>();
            // A stored list that names the same key twice makes Add throw here.
            foreach (DebugInformationKeySetting debugInformationKeySetting in debugSettings.DebugInformationKeySettings) 
                existingSettings.Add(debugInformationKeySetting.Key, debugInformationKeySetting);
            foreach (DebugInformationKey infoKey in Enum.GetValues(typeof(DebugInformationKey)))
            {
                switch (infoKey)
                {
                    case DebugInformationKey.None:
                    case DebugInformationKey.UseDefaultRenderSettings:
                    break;
                default:
                        DebugInformationKeySetting keySetting;
                        if (!existingSettings.TryGetValue(infoKey, out keySetting))
                        {
                            keySetting = new DebugInformationKeySetting(infoKey);
                        }
                        m_newSettings.Add(infoKey, keySetting);
                        break;
                }
            }
            // The stored list is replaced rather than merged, so the saved data holds exactly the
            // table's entries.
            debugSettings.DebugInformationKeySettings.Clear();
            foreach (DebugInformationKeySetting debugInformationKeySetting in m_newSettings.Values) 
                debugSettings.DebugInformationKeySettings.Add(debugInformationKeySetting);
            debugSettings.Save();
        }
    }
}
