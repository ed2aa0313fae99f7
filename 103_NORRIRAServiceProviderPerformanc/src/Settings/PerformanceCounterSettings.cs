/*
 * Exposes the user-scoped counter list stored in the persistent settings, hidden from property
 * browsers; the getter casts the stored CounterItems entry to a list of items.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.ServiceProvider.PerformanceCounter.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PerformanceCounterSettings : PersistentSettingsBase
    {
        #region Public Properties

        [Browsable(false)]
        [UserScopedSettingAttribute()]
        public List<PerformanceCounterItem> CounterItems
        {
            get
            {
                return (List<PerformanceCounterItem>)this[@"CounterItems"];
            }
        }

        #endregion Public Properties
    }
}
