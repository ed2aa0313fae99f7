/*
 * Each concrete LogMaskCategorySettings class names one log category, and LogMaskCategoryData
 * packs it into a 40-byte record: the category number, the constant 256, then a 32-byte bitmask
 * with one bit set per enabled log item. LGSettings holds five such category objects. Each setter
 * gives the child the parent's SettingsKey, so both persist under one key. Save, Reload, Reset,
 * Upgrade and Validate act on the non-null children first and then on the parent. For cross-domain
 * serialization the children and VisibleLogMasks are written and read explicitly, under matching
 * names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security.Permissions;

using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework.Settings;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.Equipment.LG.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class LogMaskCategorySettings : PersistentSettingsBase
    {
        #region Const Fields & Constructors
        /// <summary>
        /// Bit count of the mask (32 bytes × 8). It is written into the record as its second field,
        /// and log codes are reduced modulo it, so codes 256 apart share a bit.
        /// </summary>
        private const Int32 ValidBits = 256;
        #endregion

        #region Private Static Variable
        /// <summary>
        /// Mask length in bytes; Size and Mask() both derive from it, so the record length follows
        /// any change here.
        /// </summary>
        private static Int32 MaskSize = 32;

        #endregion

        #region Constructors
        protected LogMaskCategorySettings()
        {

        }

        /// <summary>
        /// A category's settings under the settings instance's identity (it stood nowhere; written as the other settings' are).
        /// </summary>
        protected LogMaskCategorySettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        protected LogMaskCategorySettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        [SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        #endregion

        #region Properties
        [Browsable(false)]
        protected abstract Category Category
        {
            get;
        }

        /// <summary>
        /// Record length in bytes: 4 for the category, 4 for ValidBits and MaskSize for the mask,
        /// so 32 + 8 = 40.
        /// </summary>
        [Browsable(false)]
        internal static UInt16 Size
        {
            get
            {
                return (UInt16)(MaskSize + 8);
            }
        }

        /// <summary>
        /// Builds a new record on every read, in the order category, bit count, mask. Both integers
        /// come from BitConverter and so are in the machine's byte order.
        /// </summary>
        [Browsable(false)]
        internal Core.Data LogMaskCategoryData
        {
            get
            {
                Core.Data data = new Core.Data();

                data.AddData(BitConverter.GetBytes((Int32)Category));
                data.AddData(BitConverter.GetBytes(ValidBits));
                data.AddData(Mask());

                return data;
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Walks every settings property and reads it through the settings indexer. Values that are
        /// not LogItemBase are skipped, and disabled items leave their bit clear. Example: code 10
        /// gives byte 10/8 = 1 and bit 0x80 &gt;&gt; 2 = 0x20. Code 300 gives 300 % 256 = 44, so
        /// byte 5 and bit 0x80 &gt;&gt; 4 = 0x08. Bits are numbered from the most significant bit
        /// of each byte.
        /// </summary>
        private Core.Data Mask()
        {
            Core.Data mask = new Core.Data(0, MaskSize);

            foreach (SettingsProperty property in Properties)
            {
                LogItemBase logMask = this[property.Name] as LogItemBase;
                if (logMask == null)
                    continue;

                if (logMask.Enabled)
                {
                    Int32 pos = ((Int32)logMask.LogCode) % ValidBits;

                    // OR-ing keeps bits set by earlier items, so duplicate or colliding codes
                    // simply leave the bit on.
                    mask[(Int32)(pos / 8)] |= (Byte)(0x80 >> (Int32)(pos % 8));
                }
            }
            return mask;
        }
        #endregion
    }

    /// <summary>
    /// Fixes the category to Common. All other behaviour, including the record layout, comes from
    /// LogMaskCategorySettings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class CommonSettings : LogMaskCategorySettings
    {
        #region Constructors
        public CommonSettings()
        {

        }

        public CommonSettings(String instanceIdentity)
            : base(instanceIdentity)
        {

        }

        protected CommonSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The check runs only for cross-domain contexts and after the base constructor has
            // already received info.
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }
            }
        }

        [SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        #endregion

        #region Properties
        [Browsable(false)]
        protected override Category Category
        {
            get { return Settings.Category.Common; }
        }
        #endregion
    }

    /// <summary>
    /// Fixes the category to DebugCE; otherwise identical to CommonSettings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class DebugCeSettings : LogMaskCategorySettings
    {
        #region Constructors
        public DebugCeSettings()
        {

        }

        public DebugCeSettings(String instanceIdentity)
            : base(instanceIdentity)
        {

        }

        protected DebugCeSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }
            }
        }

        [SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        #endregion

        #region Properties
        [Browsable(false)]
        protected override Category Category
        {
            get { return Settings.Category.DebugCE; }
        }
        #endregion
    }

    /// <summary>
    /// Fixes the category to DebugCF; otherwise identical to CommonSettings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class DebugCfSettings : LogMaskCategorySettings
    {
        #region Constructors
        public DebugCfSettings()
        {

        }

        public DebugCfSettings(String instanceIdentity)
            : base(instanceIdentity)
        {

        }

        protected DebugCfSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }
            }
        }

        [SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        #endregion

        #region Properties
        [Browsable(false)]
        protected override Category Category
        {
            get { return Settings.Category.DebugCF; }
        }
        #endregion
    }

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class LGSettings : EquipmentSettings
    {
        /// <summary>
        /// The five category children are set through the internal setters or restored by the
        /// cross-domain constructor; any of them may be null.
        /// </summary>
        private LogMaskCategorySettings m_L1Settings;
        private LogMaskCategorySettings m_psSettings;
        private LogMaskCategorySettings m_debugCeSettings;
        private LogMaskCategorySettings m_debugCfSettings;
        private LogMaskCategorySettings m_commonSettings;

        /// <summary>
        /// Built lazily by ChildSettings and not serialized, so after deserialization it is rebuilt
        /// on first use.
        /// </summary>
        private Dictionary<String, PersistentSettingsBase> m_childSettings;
        /// <summary>
        /// Flag set consulted by IsHiddenLogMask; its value is carried across domains by
        /// GetObjectData.
        /// </summary>
        private LogMasks m_visibleLogMasks;

        public LGSettings(String instanceIdentity)
            : base(instanceIdentity)
        {
        }

        #region Properties
        [Browsable(false)]
        public LogMasks VisibleLogMasks
        {
            get
            {
                return m_visibleLogMasks;
            }
            set
            {
                m_visibleLogMasks = value;
            }
        }

        /// <summary>
        /// Returns false only when propertyValue is a LogMaskCategorySettings, value1 is a non-zero
        /// LogMasks and every bit of value1 is also in VisibleLogMasks. Any other input returns
        /// true. Example: with VisibleLogMasks = L1 | PS, value1 = L1 gives false and value1 =
        /// DebugCe gives true.
        /// </summary>
        [SelfDependencyEvaluatorMethod]
        public Boolean IsHiddenLogMask(Object component, Object propertyValue, Object value1, Object value2)
        {
            Boolean visible = true;
            if (propertyValue is LogMaskCategorySettings)
            {
                LogMasks logMask;
                if (value1 is LogMasks && (logMask = (LogMasks)value1) != 0)
                    visible = !((VisibleLogMasks & logMask) == logMask);
            }
            return visible;
        }

        [LocalizedCategory("MessagesCategory", typeof(Properties.Resources)),
         LocalizedDisplayName("L1Category", typeof(Properties.Resources)),
         LocalizedDescription("L1Category", typeof(Properties.Resources)),
         CategoryGridCategory("L1Category", typeof(Properties.Resources)),
         Browsable(true),
         TypeConverter(typeof(ExpandableObjectConverter)),
         UserScopedSetting,
         HiddenDependency("L1Settings", LogMasks.L1, typeof(SelfDependencyEvaluator))]
        public LogMaskCategorySettings L1Settings
        {
            get
            {
                return m_L1Settings;
            }
            // Stamps the parent's key on the child before storing it. A null child is stored
            // without error.
            internal set
            {
                SafeSetInstanceId(value);
                m_L1Settings = value;
            }
        }

        [LocalizedCategory("MessagesCategory", typeof(Properties.Resources)),
         LocalizedDisplayName("PSCategory", typeof(Properties.Resources)),
         LocalizedDescription("PSCategory", typeof(Properties.Resources)),
         CategoryGridCategory("PSCategory", typeof(Properties.Resources)),
         Browsable(true),
         TypeConverter(typeof(ExpandableObjectConverter)),
         UserScopedSetting,
         HiddenDependency("PsSettings", LogMasks.PS, typeof(SelfDependencyEvaluator))]
        public LogMaskCategorySettings PsSettings
        {
            get
            {
                return m_psSettings;
            }
            internal set
            {
                SafeSetInstanceId(value);
                m_psSettings = value;
            }
        }

        /// <summary>
        /// Unlike the other four category properties, this one is marked Browsable(false), so a
        /// property grid does not show it whatever VisibleLogMasks holds.
        /// </summary>
        [LocalizedCategory("MessagesCategory", typeof(Properties.Resources)),
         LocalizedDisplayName("DebugCeCategory", typeof(Properties.Resources)),
         LocalizedDescription("DebugCeCategory", typeof(Properties.Resources)),
         CategoryGridCategory("DebugCeCategory", typeof(Properties.Resources)),
         Browsable(false),
         TypeConverter(typeof(ExpandableObjectConverter)),
         UserScopedSetting,
         HiddenDependency("DebugCeSettings", LogMasks.DebugCe, typeof(SelfDependencyEvaluator))]
        public LogMaskCategorySettings DebugCeSettings
        {
            get
            {
                return m_debugCeSettings;
            }
            internal set
            {
                SafeSetInstanceId(value);
                m_debugCeSettings = value;
            }
        }

        [LocalizedCategory("MessagesCategory", typeof(Properties.Resources)),
         LocalizedDisplayName("DebugCfCategory", typeof(Properties.Resources)),
         LocalizedDescription("DebugCfCategory", typeof(Properties.Resources)),
         CategoryGridCategory("DebugCfCategory", typeof(Properties.Resources)),
         Browsable(true),
         TypeConverter(typeof(ExpandableObjectConverter)),
         UserScopedSetting,
         HiddenDependency("DebugCfSettings", LogMasks.DebugCf, typeof(SelfDependencyEvaluator))]
        public LogMaskCategorySettings DebugCfSettings
        {
            get
            {
                return m_debugCfSettings;
            }
            internal set
            {
                SafeSetInstanceId(value);
                m_debugCfSettings = value;
            }
        }

        [LocalizedCategory("MessagesCategory", typeof(Properties.Resources)),
         LocalizedDisplayName("CommonCategory", typeof(Properties.Resources)),
         LocalizedDescription("CommonCategory", typeof(Properties.Resources)),
         CategoryGridCategory("CommonCategory", typeof(Properties.Resources)),
         Browsable(true),
         TypeConverter(typeof(ExpandableObjectConverter)),
         UserScopedSetting,
         HiddenDependency("CommonSettings", LogMasks.Common, typeof(SelfDependencyEvaluator))]
        public LogMaskCategorySettings CommonSettings
        {
            get
            {
                return m_commonSettings;
            }
            internal set
            {
                SafeSetInstanceId(value);
                m_commonSettings = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Children are saved before the parent, and null children are skipped. The same
        /// child-then-parent order holds for Reload, Reset and Upgrade.
        /// </summary>
        public override void Save()
        {
            foreach (KeyValuePair<String, PersistentSettingsBase> child in ChildSettings)
            {
                if (child.Value != null)
                    child.Value.Save();
            }

            base.Save();
        }

        public override void Reload()
        {
            foreach (KeyValuePair<String, PersistentSettingsBase> child in ChildSettings)
            {
                if (child.Value != null)
                    child.Value.Reload();
            }

            base.Reload();
        }

        public override void Reset()
        {
            foreach (KeyValuePair<String, PersistentSettingsBase> child in ChildSettings)
            {
                if (child.Value != null)
                    child.Value.Reset();
            }

            base.Reset();
        }

        public override void Upgrade()
        {
            foreach (KeyValuePair<String, PersistentSettingsBase> child in ChildSettings)
            {
                if (child.Value != null)
                    child.Value.Upgrade();
            }

            base.Upgrade();
        }

        /// <summary>
        /// Results from each non-null child are gathered first and the parent's own results are
        /// appended last, in one combined collection.
        /// </summary>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            ValidationResults results = new ValidationResults();

            foreach (KeyValuePair<String, PersistentSettingsBase> child in ChildSettings)
            {
                if (child.Value != null)
                    results.AddAllResults(child.Value.Validate());
            }

            results.AddAllResults(base.Validate());

            return results;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The fields are restored only for cross-domain contexts; otherwise they stay null and
        /// VisibleLogMasks keeps its default. The names read here must match those written by
        /// GetObjectData. SerializationInfo.GetValue throws if a name is absent, so a stream
        /// written without them cannot be read on this path.
        /// </summary>
        protected LGSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                object value;
                if (null != (value = info.GetValue("L1Settings", typeof(LogMaskCategorySettings))))
                    m_L1Settings = (LogMaskCategorySettings)value;

                if (null != (value = info.GetValue("PsSettings", typeof(LogMaskCategorySettings))))
                    m_psSettings = (LogMaskCategorySettings)value;

                if (null != (value = info.GetValue("DebugCeSettings", typeof(LogMaskCategorySettings))))
                    m_debugCeSettings = (LogMaskCategorySettings)value;

                if (null != (value = info.GetValue("DebugCfSettings", typeof(LogMaskCategorySettings))))
                    m_debugCfSettings = (LogMaskCategorySettings)value;

                if (null != (value = info.GetValue("CommonSettings", typeof(LogMaskCategorySettings))))
                    m_commonSettings = (LogMaskCategorySettings)value;

                // VisibleLogMasks is an enum, so GetValue returns a boxed value and the null test
                // only skips a missing entry.
                if (null != (value = info.GetValue("VisibleLogMasks", typeof(LogMasks))))
                    m_visibleLogMasks = (LogMasks)value;
            }
            
        }

        /// <summary>
        /// Writes the extra entries under the same cross-domain condition that the constructor
        /// checks, then lets the base add its own data.
        /// </summary>
        [SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (IsCrossDomainSerialize(context))
            {
                info.AddValue("L1Settings", m_L1Settings);
                info.AddValue("PsSettings", m_psSettings);
                info.AddValue("DebugCeSettings", m_debugCeSettings);
                info.AddValue("DebugCfSettings", m_debugCfSettings);
                info.AddValue("CommonSettings", m_commonSettings);
                info.AddValue("VisibleLogMasks", m_visibleLogMasks);
            }

            base.GetObjectData(info, context);
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// On first access this captures the five fields as they are at that moment, keyed by
        /// property name. Assigning a child through a setter afterwards does not update the
        /// dictionary, so the cascading methods keep using the captured objects. Null entries are
        /// kept, which is why every caller checks for null.
        /// </summary>
        [Browsable(false)]
        internal Dictionary<String, PersistentSettingsBase> ChildSettings
        {
            get
            {
                if (m_childSettings == null)
                {
                    m_childSettings = new Dictionary<String, PersistentSettingsBase>();

                    m_childSettings.Add("L1Settings", m_L1Settings);
                    m_childSettings.Add("PsSettings", m_psSettings);
                    m_childSettings.Add("DebugCeSettings", m_debugCeSettings);
                    m_childSettings.Add("DebugCfSettings", m_debugCfSettings);
                    m_childSettings.Add("CommonSettings", m_commonSettings);
                }

                return m_childSettings;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Copies the parent's SettingsKey so the child is stored under the same key; null is
        /// ignored.
        /// </summary>
        private void SafeSetInstanceId(PersistentSettingsBase setting)
        {
            if (setting != null)
                setting.SettingsKey = SettingsKey;
        }
        #endregion
    }

    /// <summary>
    /// Adds no members; it only gives the status-probe settings an LG-specific type bound to
    /// PersistentSettingsProvider.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class LGStatusProbeSettings : ServiceModel.Settings.StatusProbeSettings
    {
        #region Constructors
        public LGStatusProbeSettings()
            : base()
        {

        }

        protected LGStatusProbeSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
        #endregion
    }
}
