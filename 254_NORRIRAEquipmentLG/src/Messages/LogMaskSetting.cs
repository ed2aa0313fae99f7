using System;
using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Equipment.LG.Messages.Enums;
using NORRIRA.Equipment.LG.Settings;

namespace NORRIRA.Equipment.LG.Messages
{
    /// <summary>
    /// Log Mask Settings packet sent to set log mask categories.
    /// </summary>
    [Serializable]
    partial class LogMaskSetting : LgControlMessageBase
    {
        /// <summary> Defines Log Code .</summary> 
        private static UInt16 LogCode = (UInt16)0x0004;

        // To update sizeof when adding new category: 
        private static UInt16 CategoryCount = 5; /* <= 5 */

        /// <summary> Defines Category Fields .</summary> 
        private List<ByteArrayField> m_categoryFields;

        /// <summary>
        /// Default constructor, creates a Log Mask Settings packet using current LG settings, containing all categories. Note: All categories are sent, though only the categories set in LGSettings.EnabledLogs is enabled.
        /// </summary>
        public LogMaskSetting(LGSettings settings)
            : this(settings, false)
        { }

      

        /// <summary>
        /// Settings changed event.
        /// </summary>
        /// <param name="sender"> object.</param>
        /// <param name="e">EventArgs.</param>
        void OnSettingsChanged(object sender, CancelEventArgs e)
        {
            LGSettings settings = sender as LGSettings;

            if (settings != null)
                UpdateCategories(settings);
        }

        /// <summary>
        /// Update categories.
        /// </summary>
        /// <param name="settings"> LG settings.</param>
        private void UpdateCategories(LGSettings settings)
        {
            int catCount = 0;
            foreach (KeyValuePair<string, PersistentSettingsBase> setting in settings.ChildSettings)
            {
                LogMaskCategorySettings cat = setting.Value as LogMaskCategorySettings;
                if (cat != null && catCount < CategoryCount)
                {
                    m_categoryFields[catCount++].Value = cat.LogMaskCategoryData.GetInternalData();
                }
            }

            if (catCount != CategoryCount)
                throw new InvalidOperationException("To update sizeof when adding new category");
        }



    }
}
