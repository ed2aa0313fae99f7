using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;

using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.LG.Messages;
using NORRIRA.Equipment.LG.Settings;

namespace NORRIRA.Equipment.LG.Modules.Misc
{
    /// <summary>
    /// LGChannelModule which is responsible for updating the log mask internally in the LG device
    /// when LGSettings has changed.
    /// </summary>
    class LogMaskApplier : LgChannelModule
    {
        private LGSettings m_settings; 
        private bool m_settingsChanged = false; 

        /// <summary>
        /// Creates a new LGModule which saves the log mask changed in LGSettings to the LG device.
        /// </summary>
        /// <param name="settings">LGSettings to monitor for new log mask settings.</param>
        internal LogMaskApplier(LGSettings settings)
        {
            Settings = settings;
            Settings.SettingsSaving += OnSettingsSaving;

            foreach (KeyValuePair<string, PersistentSettingsBase> setting in Settings.ChildSettings)
            {
                LogMaskCategorySettings cat = setting.Value as LogMaskCategorySettings;
                if (cat != null)
                    cat.SettingChanging += OnSettingsChanging;
            }
        }

        /// <summary>
        /// OnDispose.
        /// </summary>
        /// <param name="disposing">bool value.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (Settings != null)
                {
                    Settings.SettingsSaving -= OnSettingsSaving;

                    foreach (KeyValuePair<string, PersistentSettingsBase> setting in Settings.ChildSettings)
                    {
                        LogMaskCategorySettings cat = setting.Value as LogMaskCategorySettings;
                        if (cat != null)
                            cat.SettingChanging -= OnSettingsChanging;
                    }
                }

                Settings = null;
            }

            base.OnDispose(disposing);
        }
        

        private LGSettings Settings
        {
            get { return m_settings; }
            set { m_settings = value; }
        }

        private bool SettingsChanged
        {
            get { return m_settingsChanged;   }
            set { m_settingsChanged = value;  }
        }

        /// <summary>
        /// Settings changing.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">SettingChangingEventArgs.</param>
        private void OnSettingsChanging(object sender, SettingChangingEventArgs e)
        {
            SettingsChanged = true;
        }
        
        /// <summary>
        /// Settings saving.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">CancelEventArgs.</param>
        private void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            if(Active)
            { //check for property changes only when active
                if(SettingsChanged)
                {
                    LGSettings settings = sender as LGSettings;
                    if (settings != null)
                        SendRequest(new LogMaskSetting(settings));
                }
            }
        }
    }
}
