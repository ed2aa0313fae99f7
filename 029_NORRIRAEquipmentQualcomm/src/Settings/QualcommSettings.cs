/*
 * Holds the Qualcomm equipment settings: seven optional log mask settings objects, one hidden
 * settings object, and a flag set that records which masks are in use. Assigning a mask through
 * its internal setter first copies this instance's SettingsKey onto it. Save, Reload and Reset
 * pass through to every non-null mask and to the hidden settings before calling the base
 * implementation. UpdateVisibleLogMasks rebuilds the flag set from the current masks, and
 * IsHiddenLogMask reads that set to decide whether a mask property should be hidden. The protected
 * constructor and GetObjectData read and write the extra fields only in cross-domain serialization
 * contexts.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security;
using Microsoft.Practices.Unity;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.Qualcomm.Properties;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    /// <summary>
    /// Custom serialization is split between the protected constructor and GetObjectData below, and
    /// the two must agree on every key name.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof (PersistentSettingsProvider))]
    public class QualcommSettings : EquipmentSettings
    {
        #region Declare log settings

        /// <summary>
        /// Each mask field stays null until it is assigned through its property or restored by
        /// cross-domain deserialization; the SafeSave, SafeReload and SafeReset helpers skip null
        /// entries.
        /// </summary>
        private LogMaskSettingsBase logMask1;
        private LogMaskSettingsBase logMask4;
        private LogMaskSettingsBase logMask5;
        private LogMaskSettingsBase logMask7;
        private LogMaskSettingsBase logMaskB;
        private LogMaskSettingsBase logMaskD;
        private LogMaskSettingsBase logMask0;
        /// <summary>
        /// Readonly, so only a constructor can set it: the public constructor always creates a new
        /// instance, and the deserialization constructor may replace it with a deserialized one.
        /// </summary>
        private readonly HiddenQualcommSettings hiddenQualcommSettings;
        #endregion
        #region Declare VisibleLogMasks

        /// <summary>
        /// Bitwise combination of LogMasks flags. Assigning a mask property does not update it;
        /// only UpdateVisibleLogMasks, the public setter or deserialization change it.
        /// </summary>
        private LogMasks visibleLogMasks;
        #endregion

        /// <summary>
        /// Create an instance of QualcommSettings
        /// </summary>
        public QualcommSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
            hiddenQualcommSettings = new HiddenQualcommSettings();
        }

        #region Add VisibleLogMasks

        /// <summary>
        /// This property will show used log masks
        /// </summary>
        [Browsable(false)]
        public LogMasks VisibleLogMasks
        {
            get { return visibleLogMasks; }
            // Any combination is accepted, including flags whose masks are null, and
            // IsHiddenLogMask uses whatever value is stored.
            set { visibleLogMasks = value; }
        }

        /// <summary>
        /// This method will evaluate what logmask should be hidden based on VisibleLogMasks and value1
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "value2 can't be removed, method must have this signature")]
        [SelfDependencyEvaluatorMethod]
        public bool IsHiddenLogMask(object component, object propertyValue, object value1, object value2)
        {
            // Starts as hidden, so the property is hidden when propertyValue is not a
            // LogMaskSettingsBase, when value1 is not a LogMasks value, or when value1 is
            // LogMasks.None.
            bool isHidden = true;

            // The component and value2 arguments are never read; the result depends only on the
            // types of propertyValue and value1 and on the flags in value1.
            if (propertyValue is LogMaskSettingsBase && value1 is LogMasks)
            {
                LogMasks logMask = (LogMasks)value1;
                if (logMask != LogMasks.None)
                {
                    // Visible only if every bit of value1 is set. Example: with VisibleLogMasks =
                    // LogMask1 | LogMask4, value1 = LogMask4 gives (LogMask4 == LogMask4), so it
                    // is not hidden; value1 = LogMask5 gives None, which is not LogMask5, so it is
                    // hidden.
                    isHidden = ((VisibleLogMasks & logMask) != logMask);
                }
            }

            return isHidden;
        }
        #endregion

        #region Define log settings

        /// <summary>
        /// This is a reference to the logmask to use
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [LocalizedCategory("LogsAndEventsCategory", typeof (Resources))]
        [CategoryGridCategory("LogMask1DisplayName", typeof (Resources))]
        [Browsable(true)]
        [LocalizedDescription("LogMask1Description", typeof (Resources))]
        [LocalizedDisplayName("LogMask1DisplayName", typeof (Resources))]
        [HiddenDependency("LogMask1", LogMasks.LogMask1, typeof (SelfDependencyEvaluator))]
        public LogMaskSettingsBase LogMask1
        {
            get { return logMask1; }
            // Only code in this assembly can replace a mask. SafeSetInstanceId runs before the
            // field is stored, so the new object already carries this instance's SettingsKey. A
            // null value is stored without error. The other six mask setters follow the same
            // pattern.
            internal set
            {
                SafeSetInstanceId(value);
                logMask1 = value;
            }
        }

        /// <summary>
        /// This is a reference to the logmask to use
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [LocalizedCategory("LogsAndEventsCategory", typeof (Resources))]
        [CategoryGridCategory("LogMask4DisplayName", typeof (Resources))]
        [Browsable(true)]
        [LocalizedDescription("LogMask4Description", typeof (Resources))]
        [LocalizedDisplayName("LogMask4DisplayName", typeof (Resources))]
        [HiddenDependency("LogMask4", LogMasks.LogMask4, typeof (SelfDependencyEvaluator))]
        public LogMaskSettingsBase LogMask4
        {
            get { return logMask4; }
            internal set
            {
                SafeSetInstanceId(value);
                logMask4 = value;
            }
        }

        /// <summary>
        /// This is a reference to the logmask to use
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [LocalizedCategory("LogsAndEventsCategory", typeof (Resources))]
        [CategoryGridCategory("LogMask5DisplayName", typeof (Resources))]
        [Browsable(true)]
        [LocalizedDescription("LogMask5Description", typeof (Resources))]
        [LocalizedDisplayName("LogMask5DisplayName", typeof (Resources))]
        [HiddenDependency("LogMask5", LogMasks.LogMask5, typeof (SelfDependencyEvaluator))]
        public LogMaskSettingsBase LogMask5
        {
            get { return logMask5; }
            internal set
            {
                SafeSetInstanceId(value);
                logMask5 = value;
            }
        }

        /// <summary>
        /// This is a reference to the logmask to use
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [LocalizedCategory("LogsAndEventsCategory", typeof (Resources))]
        [CategoryGridCategory("LogMask7DisplayName", typeof (Resources))]
        [Browsable(true)]
        [LocalizedDescription("LogMask7Description", typeof (Resources))]
        [LocalizedDisplayName("LogMask7DisplayName", typeof (Resources))]
        [HiddenDependency("LogMask7", LogMasks.LogMask7, typeof (SelfDependencyEvaluator))]
        public LogMaskSettingsBase LogMask7
        {
            get { return logMask7; }
            internal set
            {
                SafeSetInstanceId(value);
                logMask7 = value;
            }
        }

        /// <summary>
        /// This is a reference to the logmask to use
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [LocalizedCategory("LogsAndEventsCategory", typeof (Resources))]
        [CategoryGridCategory("LogMaskBDisplayName", typeof (Resources))]
        [Browsable(true)]
        [LocalizedDescription("LogMaskBDescription", typeof (Resources))]
        [LocalizedDisplayName("LogMaskBDisplayName", typeof (Resources))]
        [HiddenDependency("LogMaskB", LogMasks.LogMaskB, typeof (SelfDependencyEvaluator))]
        public LogMaskSettingsBase LogMaskB
        {
            get { return logMaskB; }
            internal set
            {
                SafeSetInstanceId(value);
                logMaskB = value;
            }
        }

        /// <summary>
        /// This is a reference to the logmask to use
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [LocalizedCategory("LogsAndEventsCategory", typeof (Resources))]
        [CategoryGridCategory("LogMaskDDisplayName", typeof (Resources))]
        [Browsable(true)]
        [LocalizedDescription("LogMaskDDescription", typeof (Resources))]
        [LocalizedDisplayName("LogMaskDDisplayName", typeof (Resources))]
        [HiddenDependency("LogMaskD", LogMasks.LogMaskD, typeof (SelfDependencyEvaluator))]
        public LogMaskSettingsBase LogMaskD
        {
            get { return logMaskD; }
            internal set
            {
                SafeSetInstanceId(value);
                logMaskD = value;
            }
        }

        /// <summary>
        /// This is a reference to the logmask to use
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [LocalizedCategory("LogsAndEventsCategory", typeof (Resources))]
        [CategoryGridCategory("LogMask0DisplayName", typeof (Resources))]
        [Browsable(true)]
        [LocalizedDescription("LogMask0Description", typeof (Resources))]
        [LocalizedDisplayName("LogMask0DisplayName", typeof (Resources))]
        [HiddenDependency("LogMask0", LogMasks.LogMask0, typeof (SelfDependencyEvaluator))]
        public LogMaskSettingsBase LogMask0
        {
            get { return logMask0; }
            internal set
            {
                SafeSetInstanceId(value);
                logMask0 = value;
            }
        }

        #endregion

        #region Define hidden settings

        /// <summary>
        /// This is a reference to the hidden Qualcomm specific settings
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof (ExpandableObjectConverter))]
        [LocalizedCategory("HiddenCategory", typeof (Resources))]
        [CategoryGridCategory("HiddenDisplayName", typeof (Resources))]
        [Browsable(false)]
        [LocalizedDescription("HiddenDescription", typeof (Resources))]
        [LocalizedDisplayName("HiddenDisplayName", typeof (Resources))]
        public HiddenQualcommSettings HiddenSettings
        {
            // Get-only, so callers can change the contents of the hidden settings but cannot
            // replace the object itself.
            get { return hiddenQualcommSettings; }
        }

        #endregion

        /// <summary>
        /// Save settings and all referenced settings
        /// </summary>
        public override void Save()
        {
            // Each non-null mask is saved first, then the hidden settings, and base.Save() runs
            // last. The hidden settings is called without the null check that the masks get.
            SafeSave(logMask1);
            SafeSave(logMask4);
            SafeSave(logMask5);
            SafeSave(logMask7);
            SafeSave(logMaskB);
            SafeSave(logMaskD);
            SafeSave(logMask0);
            hiddenQualcommSettings.Save();

            base.Save();
        }

        /// <summary>
        /// Reload settings and all referenced settings.
        /// </summary>
        public override void Reload()
        {
            // Reloads in the same order as Save: the masks, then the hidden settings, then the
            // base settings.
            SafeReload(logMask1);
            SafeReload(logMask4);
            SafeReload(logMask5);
            SafeReload(logMask7);
            SafeReload(logMaskB);
            SafeReload(logMaskD);
            SafeReload(logMask0);
            hiddenQualcommSettings.Reload();

            base.Reload();
        }

        /// <summary>
        /// Reset settings and all referenced settings.
        /// </summary>
        public override void Reset()
        {
            // Resets in the same order as Save and Reload, with base.Reset() last.
            SafeReset(logMask1);
            SafeReset(logMask4);
            SafeReset(logMask5);
            SafeReset(logMask7);
            SafeReset(logMaskB);
            SafeReset(logMaskD);
            SafeReset(logMask0);
            hiddenQualcommSettings.Reset();

            base.Reset();
        }

        /// <summary>
        /// This method will update the VisibleLogMasks depended on visible log masks
        /// </summary>
        internal void UpdateVisibleLogMasks()
        {
            // Clearing to None first means a mask that is now null or fails IsNullOrInvalid loses
            // its old flag. Example: if only LogMask1 and LogMaskB pass the check, the result is
            // exactly LogMask1 | LogMaskB.
            VisibleLogMasks = LogMasks.None;
            VisibleLogMasks |= LogMask0.IsNullOrInvalid() ? LogMasks.None : LogMasks.LogMask0;
            VisibleLogMasks |= LogMask1.IsNullOrInvalid() ? LogMasks.None : LogMasks.LogMask1;
            VisibleLogMasks |= LogMask4.IsNullOrInvalid() ? LogMasks.None : LogMasks.LogMask4;
            VisibleLogMasks |= LogMask5.IsNullOrInvalid() ? LogMasks.None : LogMasks.LogMask5;
            VisibleLogMasks |= LogMask7.IsNullOrInvalid() ? LogMasks.None : LogMasks.LogMask7;
            VisibleLogMasks |= LogMaskB.IsNullOrInvalid() ? LogMasks.None : LogMasks.LogMaskB;
            VisibleLogMasks |= LogMaskD.IsNullOrInvalid() ? LogMasks.None : LogMasks.LogMaskD;
        }

        /// <summary>
        /// Deserialization constructor. The public constructor does not run on this path, so every
        /// field here starts at its default until it is read below.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification = "Inherited deserialization constructor prevents visibility from derived class")]
        protected QualcommSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Outside a cross-domain context nothing beyond the base state is read: the masks stay
            // null, visibleLogMasks keeps its default value, and hiddenQualcommSettings is not
            // assigned.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                // info is checked only on this path, after it has already been passed to the base
                // constructor.
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                object objectBeingDeserialized;

                // Key names must match those written by GetObjectData, because
                // SerializationInfo.GetValue throws when a key is absent. A stored null, which is
                // written for a null or invalid mask, leaves the field null.
                objectBeingDeserialized = info.GetValue("LogMask1", typeof(LogMaskSettingsBase));
                if (objectBeingDeserialized != null)
                {
                    logMask1 = (LogMaskSettingsBase)objectBeingDeserialized;
                }
                objectBeingDeserialized = info.GetValue("LogMask4", typeof(LogMaskSettingsBase));
                if (objectBeingDeserialized != null)
                {
                    logMask4 = (LogMaskSettingsBase)objectBeingDeserialized;
                }
                objectBeingDeserialized = info.GetValue("LogMask5", typeof(LogMaskSettingsBase));
                if (objectBeingDeserialized != null)
                {
                    logMask5 = (LogMaskSettingsBase)objectBeingDeserialized;
                }
                objectBeingDeserialized = info.GetValue("LogMask7", typeof(LogMaskSettingsBase));
                if (objectBeingDeserialized != null)
                {
                    logMask7 = (LogMaskSettingsBase)objectBeingDeserialized;
                }
                objectBeingDeserialized = info.GetValue("LogMaskB", typeof(LogMaskSettingsBase));
                if (objectBeingDeserialized != null)
                {
                    logMaskB = (LogMaskSettingsBase)objectBeingDeserialized;
                }
                objectBeingDeserialized = info.GetValue("LogMaskD", typeof(LogMaskSettingsBase));
                if (objectBeingDeserialized != null)
                {
                    logMaskD = (LogMaskSettingsBase)objectBeingDeserialized;
                }
                objectBeingDeserialized = info.GetValue("LogMask0", typeof(LogMaskSettingsBase));
                if (objectBeingDeserialized != null)
                {
                    logMask0 = (LogMaskSettingsBase)objectBeingDeserialized;
                }
                // The flag set is restored exactly as it was written, not recomputed from the
                // restored masks.
                objectBeingDeserialized = info.GetValue("VisibleLogMasks", typeof (LogMasks));
                if (objectBeingDeserialized != null)
                {
                    visibleLogMasks = (LogMasks) objectBeingDeserialized;
                }
                // The reader uses the declared type's full name, while GetObjectData uses the
                // runtime type's full name. The two keys match only while the instance is exactly
                // HiddenQualcommSettings.
                objectBeingDeserialized = info.GetValue(typeof (HiddenQualcommSettings).FullName, typeof (HiddenQualcommSettings));
                if (objectBeingDeserialized != null)
                {
                    hiddenQualcommSettings = (HiddenQualcommSettings) objectBeingDeserialized;
                }
            }
        }

        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Mirrors the deserialization constructor: the extra values are added only in
            // cross-domain contexts, and the base data is added afterwards in every case.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                // A mask for which IsNullOrInvalid returns true is written as null, so the reader
                // leaves that field null instead of restoring the object.
                info.AddValue("LogMask1", LogMask1.IsNullOrInvalid() ? null : LogMask1);
                info.AddValue("LogMask4", LogMask4.IsNullOrInvalid() ? null : LogMask4);
                info.AddValue("LogMask5", LogMask5.IsNullOrInvalid() ? null : LogMask5);
                info.AddValue("LogMask7", LogMask7.IsNullOrInvalid() ? null : LogMask7);
                info.AddValue("LogMaskB", LogMaskB.IsNullOrInvalid() ? null : LogMaskB);
                info.AddValue("LogMaskD", LogMaskD.IsNullOrInvalid() ? null : LogMaskD);
                info.AddValue("LogMask0", LogMask0.IsNullOrInvalid() ? null : LogMask0);
                info.AddValue("VisibleLogMasks", VisibleLogMasks);
                // Stored under the runtime type's full name, which has to match the key the
                // deserialization constructor reads.
                info.AddValue(hiddenQualcommSettings.GetType().FullName, hiddenQualcommSettings);
            }

            base.GetObjectData(info, context);
        }
        /// <summary>
        /// Safe set instance ID
        /// </summary>
        private void SafeSetInstanceId(PersistentSettingsBase setting)
        {
            // A null setting is ignored, so assigning null to a mask property still succeeds.
            if (setting != null)
            {
                // SettingsKey is copied once at assignment, so a later change to this instance's
                // SettingsKey does not reach masks that are already assigned.
                setting.SettingsKey = SettingsKey;
            }
        }


        /// <summary>
        /// Save on safe setting
        /// </summary>
        private static void SafeSave(PersistentSettingsBase setting)
        {
            // The null guard lets Save run even when some masks were never assigned; SafeReload
            // and SafeReset guard the same way.
            if (setting != null)
            {
                setting.Save();
            }
        }


        /// <summary>
        /// Reload on safe setting
        /// </summary>
        private static void SafeReload(PersistentSettingsBase setting)
        {
            if (setting != null)
            {
                setting.Reload();
            }
        }


        /// <summary>
        /// Reset on safe setting
        /// </summary>
        private static void SafeReset(PersistentSettingsBase setting)
        {
            if (setting != null)
            {
                setting.Reset();
            }
        }

    }
}
