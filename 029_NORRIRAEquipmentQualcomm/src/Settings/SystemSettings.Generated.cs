/*
 * Declares seventeen per-user log-state settings on an abstract partial class that derives from
 * LogMaskSettingsLogMask1Generic. Each property reads and writes one entry of the string-keyed
 * indexer that the class inherits. A getter casts the stored object back to
 * LogMaskSettingsBase.LogState, and a setter stores the value under the same literal key, so that
 * key string is the only link between a property and its stored entry. The first three properties
 * are Browsable(true) and the other fourteen are Browsable(false). A property grid therefore lists
 * only three of them, while code can still get and set all seventeen.
 */
using System.Configuration;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    public abstract partial class LogMaskSettingsLogMask1 : Settings.LogMaskSettingsLogMask1Generic
    {
        /// <summary>
        /// UserScopedSetting makes this a per-user setting for the System.Configuration settings
        /// machinery. Browsable(true) makes it one of only three properties a property grid lists.
        /// Its resource keys are the property name plus "Name" and "Description", so renaming the
        /// property leaves those keys, and the text looked up from Resources, unchanged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(true)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("ForwardDedicatedControlChannelName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("ForwardDedicatedControlChannelDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState ForwardDedicatedControlChannel {
            // The getter returns whatever the indexer holds under this key, cast to LogState.
            get {
                // The cast assumes the stored entry is a LogState. If the entry holds any other
                // type, this getter throws InvalidCastException rather than falling back to a
                // default.
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["ForwardDedicatedControlChannel"]));
            }
            // The setter stores the value as an object under the key, and the getter above casts
            // it back on the next read.
            set {
                // This key must match the getter's key character for character. A value written
                // under a different string would be stored but never read back through this
                // property.
                this["ForwardDedicatedControlChannel"] = value;
            }
        }
        
        /// <summary>
        /// This property is browsable like ForwardDedicatedControlChannel and shares the
        /// "LogsCategory" category key, so a grid that groups by category shows the two together
        /// with ActiveSet.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(true)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("ReverseDedicatedControlChannelName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("ReverseDedicatedControlChannelDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState ReverseDedicatedControlChannel {
            // The getter reads the same entry the setter below writes, keyed by the literal
            // property name rather than by nameof.
            get {
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["ReverseDedicatedControlChannel"]));
            }
            set {
                // Writing here affects only the ReverseDedicatedControlChannel entry; the forward
                // channel has its own key and stays as it was.
                this["ReverseDedicatedControlChannel"] = value;
            }
        }
        
        /// <summary>
        /// ActiveSet is the last browsable property. Every property after it is hidden from a grid,
        /// yet it is read and written through the indexer exactly like the three shown.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(true)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("ActiveSetName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("ActiveSetDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState ActiveSet {
            get {
                // For example, if ActiveSet was last set to some LogState value, this returns that
                // same value, unboxed or cast from the object the indexer stored.
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["ActiveSet"]));
            }
            set {
                this["ActiveSet"] = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides GpsVisitParameters from a property grid. It keeps its
        /// UserScopedSetting attribute, so code can still get and set it like the visible settings.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("GpsVisitParametersName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("GpsVisitParametersDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState GpsVisitParameters {
            get {
                // The cast here has the same type requirement as the getters above: a non-LogState
                // entry under this key makes the read throw.
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["GpsVisitParameters"]));
            }
            set {
                this["GpsVisitParameters"] = value;
            }
        }
        
        /// <summary>
        /// GpsMeasurement follows the same hidden, user-scoped layout. Its grid text would come
        /// from the GpsMeasurementName and GpsMeasurementDescription resource keys, not from the
        /// property name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("GpsMeasurementName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("GpsMeasurementDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState GpsMeasurement {
            get {
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["GpsMeasurement"]));
            }
            set {
                // This setter and the getter above share the key "GpsMeasurement"; changing one
                // string without the other splits the setting into two entries.
                this["GpsMeasurement"] = value;
            }
        }
        
        /// <summary>
        /// The Tx and Rx frame properties are separate settings with separate keys, so setting one
        /// never changes the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("PointToPointProtocolTxFramesName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("PointToPointProtocolTxFramesDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState PointToPointProtocolTxFrames {
            get {
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["PointToPointProtocolTxFrames"]));
            }
            set {
                // This stores under "PointToPointProtocolTxFrames" only; the Rx property below
                // reads a different entry.
                this["PointToPointProtocolTxFrames"] = value;
            }
        }
        
        /// <summary>
        /// PointToPointProtocolRxFrames is the Rx counterpart of the property above and is hidden
        /// from a grid in the same way.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("PointToPointProtocolRxFramesName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("PointToPointProtocolRxFramesDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState PointToPointProtocolRxFrames {
            get {
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["PointToPointProtocolRxFrames"]));
            }
            set {
                this["PointToPointProtocolRxFrames"] = value;
            }
        }
        
        /// <summary>
        /// SecurityPkxMmStatistics begins the run of hidden Security properties. Each one has its
        /// own key string, and its TypeConverter attribute routes its display and editing through
        /// EnumDescriptionConverter in components that honour type converters.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("SecurityPkxMmStatisticsName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("SecurityPkxMmStatisticsDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecurityPkxMmStatistics {
            get {
                // This getter reads only the statistics entry; SecurityPkxMmOperation below is
                // stored separately.
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecurityPkxMmStatistics"]));
            }
            set {
                this["SecurityPkxMmStatistics"] = value;
            }
        }
        
        /// <summary>
        /// SecurityPkxMmOperation is paired with the statistics setting above. The two are
        /// independent entries that share only the "LogsCategory" category key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("SecurityPkxMmOperationName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("SecurityPkxMmOperationDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecurityPkxMmOperation {
            get {
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecurityPkxMmOperation"]));
            }
            set {
                this["SecurityPkxMmOperation"] = value;
            }
        }
        
        /// <summary>
        /// SecurityEncodingStatistics is the first of six encoding-related properties, from
        /// SecurityEncodingStatistics through SecurityEncodingOperationMessageAuthenticationCode,
        /// and each is hidden and user-scoped.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("SecurityEncodingStatisticsName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("SecurityEncodingStatisticsDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecurityEncodingStatistics {
            get {
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecurityEncodingStatistics"]));
            }
            set {
                this["SecurityEncodingStatistics"] = value;
            }
        }
        
        /// <summary>
        /// The long key "SecurityEncodingOperationDestinationStatistics" appears three times: in
        /// the display-name and description resource keys as a prefix, and twice as the indexer
        /// key. All of these must be kept in step on any rename.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("SecurityEncodingOperationDestinationStatisticsName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("SecurityEncodingOperationDestinationStatisticsDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecurityEncodingOperationDestinationStatistics {
            get {
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecurityEncodingOperationDestinationStatistics"]));
            }
            set {
                this["SecurityEncodingOperationDestinationStatistics"] = value;
            }
        }
        
        /// <summary>
        /// SecurityEncodingOperationArc4Statistics is another independent hidden entry. Setting it
        /// does not turn the other encoding settings on or off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("SecurityEncodingOperationArc4StatisticsName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("SecurityEncodingOperationArc4StatisticsDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecurityEncodingOperationArc4Statistics {
            get {
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecurityEncodingOperationArc4Statistics"]));
            }
            set {
                // This setter writes one LogState under its own key, the same as every other
                // setter in this class.
                this["SecurityEncodingOperationArc4Statistics"] = value;
            }
        }
        
        /// <summary>
        /// SecurityEncodingOperationPlaintext and SecurityEncodingOperationCiphertext below are
        /// separate settings with separate keys and resource entries.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("SecurityEncodingOperationPlaintextName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("SecurityEncodingOperationPlaintextDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecurityEncodingOperationPlaintext {
            get {
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecurityEncodingOperationPlaintext"]));
            }
            set {
                this["SecurityEncodingOperationPlaintext"] = value;
            }
        }
        
        /// <summary>
        /// SecurityEncodingOperationCiphertext is hidden from a grid, so a user can change it only
        /// through code or through stored settings, not through the grid.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("SecurityEncodingOperationCiphertextName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("SecurityEncodingOperationCiphertextDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecurityEncodingOperationCiphertext {
            get {
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecurityEncodingOperationCiphertext"]));
            }
            set {
                this["SecurityEncodingOperationCiphertext"] = value;
            }
        }
        
        /// <summary>
        /// SecurityEncodingOperationMessageAuthenticationCode closes the encoding group. Its
        /// resource keys are the longest here, and a mismatch with the names in Resources would
        /// affect only the grid text, not the stored value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("SecurityEncodingOperationMessageAuthenticationCodeName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("SecurityEncodingOperationMessageAuthenticationCodeDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecurityEncodingOperationMessageAuthenticationCode {
            get {
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecurityEncodingOperationMessageAuthenticationCode"]));
            }
            set {
                this["SecurityEncodingOperationMessageAuthenticationCode"] = value;
            }
        }
        
        /// <summary>
        /// SecurityHashingStatistics opens the hashing pair. Like the others, it is a hidden
        /// per-user LogState stored under its own name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("SecurityHashingStatisticsName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("SecurityHashingStatisticsDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecurityHashingStatistics {
            get {
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecurityHashingStatistics"]));
            }
            set {
                this["SecurityHashingStatistics"] = value;
            }
        }
        
        /// <summary>
        /// SecurityHashingOperationInput is the last property. Adding another log-state setting
        /// means repeating this whole block: the attributes, resource entries named by the two new
        /// keys, and identical key strings in the getter and the setter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [System.ComponentModel.Browsable(false)]
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("SecurityHashingOperationInputName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("SecurityHashingOperationInputDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [System.ComponentModel.TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        public NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState SecurityHashingOperationInput {
            get {
                // The getter casts the entry stored under "SecurityHashingOperationInput", so this
                // entry must hold a LogState like all the others.
                return ((NORRIRA.Equipment.Qualcomm.Settings.LogMaskSettingsBase.LogState)(this["SecurityHashingOperationInput"]));
            }
            set {
                // The setter stores the value under the same key the getter reads, which completes
                // the round trip for the final setting.
                this["SecurityHashingOperationInput"] = value;
            }
        }
    }
}
