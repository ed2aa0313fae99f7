/*
 * Reads, changes and lists the on/off state of diagnostic log codes held in a QualcommSettings
 * instance. Each call first checks the code against LogDictionary. It then maps the code by
 * numeric range to one of six log-mask groups and looks up the code's name from LogDictionary as a
 * settings property of that group, searching nested child groups when the group itself lacks it.
 * SetLogCode changes only in-memory property values. Commit saves them and Cancel reloads the
 * stored ones, so callers set codes and then call one of the two. AllLogCodeItems walks every
 * group recursively to build display items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Qualcomm.Settings;
using NorriraBusiness = NORRIRA.Business;
using System.Globalization;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    /// <summary>
    /// Log codes are so shared between other equipment (such as Iridium), therefore we will implement
    /// this addition at device level.
    /// </summary>
    [Serializable]
    public class LogCodeAddition : QualcommChannelModule, ILogCode, IAddition
    {
        #region Fields
        /// <summary>
        /// Settings given to the constructor; every member reads or writes log states through this
        /// object.
        /// </summary>
        private QualcommSettings m_settings;
        #endregion

        #region ILogCode Members

        public IEnumerable<LogCodeItem> AllLogCodeItems
        {
            get
            {
                // A new list is built on each read, so it shows current in-memory values,
                // including unsaved changes. Each group's items are sorted on their own, and the
                // groups are appended in the order 0, 1, 4, 5, 7, B, so the whole list is not
                // sorted by name across groups.
                List<LogCodeItem> allLogCodeItems = new List<LogCodeItem>();
                allLogCodeItems.AddRange(GetAllItems(m_settings.LogMask0));
                allLogCodeItems.AddRange(GetAllItems(m_settings.LogMask1));
                allLogCodeItems.AddRange(GetAllItems(m_settings.LogMask4));
                allLogCodeItems.AddRange(GetAllItems(m_settings.LogMask5));
                allLogCodeItems.AddRange(GetAllItems(m_settings.LogMask7));
                allLogCodeItems.AddRange(GetAllItems(m_settings.LogMaskB));
                return allLogCodeItems;
            }
        }

        public void Commit()
        {
            // Persists the values changed by SetLogCode; until then they live only in memory.
            m_settings.Save();
        }

        public void Cancel()
        {
            // Drops unsaved changes by reloading the stored values.
            m_settings.Reload();
        }

        public bool GetLogCode(NorriraBusiness.TechnologyDescriptor chipset, uint logCode)
        {
            // Codes unknown to the dictionary throw before any settings are touched.
            if(!LogDictionary.Instance.Contains((ushort)logCode))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Invalid log code {0}.", logCode));
            }

            bool isLogCodeEnabled;
            // Null here means the code falls outside all six mapped ranges, which throws below.
            LogMaskSettingsBase logCategory = GetSetting(logCode);
            if (logCategory != null)
            {
                string propertyName = string.Empty;
                // A name-lookup failure is thrown again with the log code in the message.
                try
                {
                    propertyName = LogDictionary.Instance.LogName((ushort)logCode);
                }
                catch (InvalidOperationException)
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Failed to find log name of the log code: {0}.", logCode));
                }

                if (!string.IsNullOrEmpty(propertyName))
                {
                    SettingsPropertyValue propertyValue = GetPropertyValue(logCategory, propertyName);
                    // A missing property, or a value that is not a LogState, reads as Off, so the
                    // result is false rather than an exception.
                    LogMaskSettingsBase.LogState logState = propertyValue != null && propertyValue.PropertyValue is LogMaskSettingsBase.LogState ? (LogMaskSettingsBase.LogState)propertyValue.PropertyValue : LogMaskSettingsBase.LogState.Off;

                    isLogCodeEnabled = logState == LogMaskSettingsBase.LogState.On;
                }
                else
                {
                    // An empty log name counts as disabled.
                    isLogCodeEnabled = false;
                }
            }
            else
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Failed to find log mask of the log code: {0}.", logCode));
            }

            return isLogCodeEnabled;
        }

		public void SetLogCode(NorriraBusiness.TechnologyDescriptor chipset, uint logCode, bool enable)
		{
            // Validation matches GetLogCode, but a missing property throws here instead of reading
            // as Off.
            if (!LogDictionary.Instance.Contains((ushort)logCode))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Invalid log code {0}.", logCode));
            }

            LogMaskSettingsBase logCategory = GetSetting(logCode);
            if (logCategory != null)
            {
                // The group is initialized before its properties are read or written.
                PersistentSettingsBase.InitializeSettingsObject(logCategory);

                string propertyName = string.Empty;
                try
                {
                    propertyName = LogDictionary.Instance.LogName((ushort)logCode);
                }
                catch (InvalidOperationException)
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Failed to find log name of the log code: {0}.", logCode));
                }

                // An empty log name leaves the settings unchanged and raises no error.
                if (!string.IsNullOrEmpty(propertyName))
                {
                    // Maps true to LogState value 1 and false to value 0.
                    LogMaskSettingsBase.LogState logState = (LogMaskSettingsBase.LogState)(enable ? 1 : 0);

                    SettingsPropertyValue propertyValue = GetPropertyValue(logCategory, propertyName);
                    if (propertyValue == null)
                    {
                        throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Failed to find log name of the log code: {0}.", logCode));
                    }

                    // Only the in-memory value changes; Commit is needed to persist it.
                    propertyValue.PropertyValue = logState;
                }
            }
            else
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Failed to find log mask of the log code: {0}.", logCode));
            }
		}

		public bool HasLogCode(NorriraBusiness.TechnologyDescriptor chipset, uint logCode)
		{
            // Returns true only when the code is in the dictionary, falls in a mapped range and
            // has a non-empty name. Unlike GetLogCode and SetLogCode it never throws, and it does
            // not check that a matching settings property exists.
            bool logCodeExist = false;
			if(LogDictionary.Instance.Contains((ushort)logCode))
            {
                LogMaskSettingsBase category = GetSetting(logCode);
                if (null != category)
                {
                    PersistentSettingsBase.InitializeSettingsObject(category);

                    string logCategoryName = string.Empty;
                    try
                    {
                        // A failed name lookup is swallowed, leaving the name empty and the result
                        // false.
                        logCategoryName = LogDictionary.Instance.LogName((ushort)logCode);
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    
                    if (!String.IsNullOrEmpty(logCategoryName))
                    {
                        logCodeExist = true;
                    }
                }
            }

            return logCodeExist;
		}

        #endregion

        #region IAddition Members

        public Name Name
        {
            get { return new Name("LogCodesOnDevice"); }
        }

        #endregion

        #region Command class methods

        internal LogCodeAddition(QualcommSettings settings)
        {
            m_settings = settings;
        }

		/// <summary>
		/// Each group covers 4096 codes whose top hex digit matches the group's suffix. For
		/// example, 4660 (0x1234) selects LogMask1 and 45072 (0xB010) selects LogMaskB. Codes in
		/// the gaps 0x2000–0x3FFF, 0x6000–0x6FFF and 0x8000–0xAFFF, and codes from 0xC000 up,
		/// return null.
		/// </summary>
		private LogMaskSettingsBase GetSetting(uint logCode)
		{
            LogMaskSettingsBase category = null;

			if (logCode < 4096)
			{
				//// Valid range of 0 to 4095
				category = m_settings.LogMask0;
			}
			else if (logCode >= 4096 && logCode < 8192)
			{
				//// Valid range of 4096 to 8191
				category = m_settings.LogMask1;
			}
			else if (logCode >= 16384 && logCode < 20480)
			{
				//// Valid range of 16384 to 20479
				category = m_settings.LogMask4;
			}
			else if (logCode >= 20480 && logCode < 24576)
			{
				//// Valid range of 20480 to 24575
				category = m_settings.LogMask5;
			}
			else if (logCode >= 28672 && logCode < 32768)
			{
				//// Valid range of 0x7000 to 0x7FFF
				category = m_settings.LogMask7;
			}
			else if (logCode >= 45056 && logCode < 49152)
			{
				//// Valid range of 0xB000 to 0xBFFF
				category = m_settings.LogMaskB;
			}

			return category;
		}

        /// <summary>
        /// Tries the group's own property first; SettingsPropertyValueCollection returns null for
        /// an unknown name. If nothing is found, it searches child properties typed as log-mask
        /// groups depth-first, and returns null when no group at any depth has the name.
        /// </summary>
        private static SettingsPropertyValue GetPropertyValue(LogMaskSettingsBase settings, string propertyName)
        {
            PersistentSettingsBase.InitializeSettingsObject(settings);
            SettingsPropertyValue propertyValue = settings.PropertyValues[propertyName];

            // The log may be in one of the category's childs
            foreach (object prop in settings.Properties)
            {
                SettingsProperty sp = prop as SettingsProperty;
                // The null check keeps the first match; once a value is found, the remaining
                // children are not searched.
                if (null == propertyValue && null != sp && typeof(LogMaskSettingsBase).IsAssignableFrom(sp.PropertyType))
                {
                    LogMaskSettingsBase subLogMask = settings.GetNestedChildSetting(sp.Name);
                    if (null != subLogMask)
                    {
                        propertyValue = GetPropertyValue(subLogMask, propertyName);
                    }
                }
            }

            return propertyValue;
        }

        /// <summary>
        /// Returns an empty list for a null group. Otherwise it creates one item per LogState
        /// property, adds the items of each child group recursively and sorts the combined list.
        /// </summary>
        private static IEnumerable<LogCodeItem> GetAllItems(LogMaskSettingsBase settings)
        {
            List<LogCodeItem> items = new List<LogCodeItem>();

            if (null != settings)
            {
                PersistentSettingsBase.InitializeSettingsObject(settings);

                foreach (SettingsPropertyValue spv in settings.PropertyValues)
                {
                    object propertyValue = spv.PropertyValue;
                    // Child groups and properties of other types are skipped here; child groups
                    // are handled by the loop below.
                    if (propertyValue != null && spv.PropertyValue is LogMaskSettingsBase.LogState)
                    {
                        string displayName = spv.Name;
                        // The display name falls back to the raw property name when the attribute
                        // is absent.
                        if (spv.Property.Attributes.ContainsKey(typeof(LocalizedDisplayNameAttribute)))
                        {
                            LocalizedDisplayNameAttribute attribute = spv.Property.Attributes[typeof(LocalizedDisplayNameAttribute)] as LocalizedDisplayNameAttribute;

                            if (null != attribute)
                            {
                                // The LocalizedDisplayNameAttribute will return the correct value based of the current UI culture.
                                displayName = attribute.DisplayName;
                            }
                        }

                        LogMaskSettingsBase.LogState logState = (LogMaskSettingsBase.LogState)propertyValue;
                        bool isEnabled = logState == LogMaskSettingsBase.LogState.On;

                        // The code is looked up by the property name, never by the localized
                        // display name.
                        ushort logCode = LogDictionary.Instance.LogCode(spv.Name);

                        // No technology is attached because these log codes are kept at device
                        // level.
                        items.Add(new LogCodeItem(displayName, (NorriraBusiness.TechnologyDescriptor)null, logCode, isEnabled));
                    }
                }

                // Do the category have childs, the call this function recursively
                foreach (object prop in settings.Properties)
                {
                    SettingsProperty sp = prop as SettingsProperty;

                    if (null != sp)
                    {
                        // Do not add the internal switches
                        if (!typeof(LogMaskSettingsBase).IsAssignableFrom(sp.PropertyType))
                        {
                            continue;
                        }

                        LogMaskSettingsBase subLogMask = settings.GetNestedChildSetting(sp.Name);
                        items.AddRange(GetAllItems(subLogMask));
                    }
                }

                // Sort by name
                items.Sort(delegate(LogCodeItem first, LogCodeItem second)
                {
                    return String.CompareOrdinal(first.Name, second.Name);
                });
            }

            return items;
        }
        #endregion
    }
}
