/*
 * Defines per-instance advanced settings whose values sit in a keyed store reached through the
 * inherited indexer, with PersistentSettingsProvider named as the settings provider. Each getter
 * casts the stored object to its property type. The string and FunctionGroup setters skip the
 * write when the new value equals what the getter reports, while IsMeasureLoadEnabled writes every
 * time. The HiddenDependency attributes name the two flag properties defined in
 * MivotoSettingsBase. Both constructors only pass their arguments to the base: one takes an
 * instance identity, the other is used by serialization.
 */
namespace NORRIRA.Equipment.MIVOTO.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Configuration;

    using NORRIRA.Configuration;
    using NORRIRA.Equipment.MIVOTO.Properties;

    using NORRIRA.Equipment.MIVOTO.DebugMux;
    using NORRIRA.Equipment.MIVOTO.TVP.Enums;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [CategoryGridCategory("AdvancedSettingsName", typeof(Resources))]
    public class AdvancedSettings : MivotoSettingsBase
    {
        // Written from its caller (the EMP settings make it for their instance).
        public AdvancedSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Returns an empty string for every instance, so anything that shows this object through
        /// ToString shows no text.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Read-only here because there is no setter, so the getter only reports what the store
        /// holds; the unboxing cast throws if the stored object is null or not a DataPacketMode.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [HiddenDependency("IsNorriraUser", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("AdvancedSettingsName", typeof(Resources))]
        [LocalizedDisplayName("DebugMuxPacketModeName", typeof(Resources))]
        [LocalizedDescription("DebugMuxPacketModeDescription", typeof(Resources))]
        public DataPacketMode DebugMuxPacketMode
        {
            get 
            {
                return (DataPacketMode)this["DebugMuxPacketMode"]; 
            }
        }

        /// <summary>
        /// Browsable(true) together with EditorBrowsable(Never) leaves the property visible in
        /// property grids but keeps it out of code completion.
        /// </summary>
        [ConfigurationProperty("SessionName", IsRequired = false, DefaultValue = "")]
        [UserScopedSetting]      
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(true)]
        [HiddenDependency("IsPhoneVerification", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("AdvancedSettingsName", typeof(Resources))]
        [LocalizedDisplayName("SessionNameName", typeof(Resources))]
        [LocalizedDescription("SessionNameDescription", typeof(Resources))]
        public string SessionName
        {
            get
            {
                string result = string.Empty;
                string sessionStr = (string)this["SessionName"];
                // A null or empty stored string becomes the empty default, so callers never
                // receive null; any other string is returned as stored.
                if (!string.IsNullOrEmpty(sessionStr))
                    result = sessionStr;
                return result;
            }

            set 
            {
                // Compares against the getter, not the raw store: with null stored, assigning ""
                // is skipped and the store keeps null, while assigning null is written because
                // null differs from the "" the getter reports.
                if (SessionName != value)
                    this["SessionName"] = value;
            }
        }

        /// <summary>
        /// The store key is "MeasureLoad", not the property name, so code or data that looks this
        /// value up by key must use that spelling.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [HiddenDependency("IsPhoneVerification", false, typeof(EqualityDependencyEvaluator))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("AdvancedSettingsName", typeof(Resources))]
        [LocalizedDisplayName("MeasureLoadName", typeof(Resources))]
        [LocalizedDescription("MeasureLoadDescription", typeof(Resources))]
        public bool IsMeasureLoadEnabled
        {
            get
            {
                return (bool)this["MeasureLoad"];
            }

            set
            {
                // Unlike the string setters, this writes even when the value is unchanged.
                this["MeasureLoad"] = value;
            }
        }

        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(true)]
        [HiddenDependency("IsPhoneVerification", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("AdvancedSettingsName", typeof(Resources))]
        [LocalizedDisplayName("KeyNameName", typeof(Resources))]
        [LocalizedDescription("KeyNameDescription", typeof(Resources))]
        public string KeyName
        {
            get
            {
                string result = string.Empty;
                string objectiveStr = (string)this["KeyName"];
                // Follows the same null-to-empty rule as SessionName, so KeyName never returns
                // null.
                if (!string.IsNullOrEmpty(objectiveStr))
                    result = objectiveStr;
                return result;
            }

            set 
            {
                // Skips the write when the value equals the getter's result, so assigning "" over
                // a stored null leaves null in the store.
                if (KeyName != value)
                    this["KeyName"] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [HiddenDependency("IsNorriraUser", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("AdvancedSettingsName", typeof(Resources))]
        [LocalizedDisplayName("FunctionGroupName", typeof(Resources))]
        [LocalizedDescription("FunctionGroupDescription", typeof(Resources))]
        public FunctionGroup FunctionGroup
        {
            get 
            {
                FunctionGroup result = FunctionGroup.None;
                FunctionGroup functGroup = (FunctionGroup)this["FunctionGroup"];
                // Both branches yield the stored value: a stored None comes back as the None
                // default and any other value as stored; a null stored object makes the unboxing
                // cast throw before the test.
                if (functGroup != FunctionGroup.None)
                    result = functGroup;
                return result;
            }

            set 
            {
                // FunctionGroup here resolves to this property, not the enum type, so the current
                // setting is read before it is compared and written.
                if (FunctionGroup != value)
                    this["FunctionGroup"] = value;
            }
        }

        /// <summary>
        /// Serialization constructor; it only forwards to MivotoSettingsBase, which rejects a null
        /// info in the cross-domain case.
        /// </summary>
        protected AdvancedSettings(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
        }     
    }
}
