/*
 * Holds one instance's per-user message settings for display and editing in a property grid: a
 * single MessagesChoice selector, then a long run of per-message entries grouped by their category
 * resource keys into Phy, L1, L2, Rrc, Nas and Data sections. No property has a backing field;
 * each getter and setter goes through the base indexer with a string key and casts the stored
 * object back to the property's own type, so those keys are the state shared between this class,
 * its base and PersistentSettingsProvider. The selector is marked RefreshProperties.All, and each
 * message entry carries a HiddenDependency that names the selector through StringMessagesChoice
 * together with MessagesChoice.SelectMessages. Binary serialization passes straight through to the
 * base in both directions.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Quavilor.Properties;
using NORRIRA.Equipment.Quavilor.Settings.Enum;
using NORRIRA.Equipment.Quavilor.Settings.PropertyItems;

namespace NORRIRA.Equipment.Quavilor.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public partial class LteMessagesSettings : PersistentSettingsBase
    {
        /// <summary>
        /// Holds the indexer key for the selector, which matches the property name MessagesChoice;
        /// the selector's getter and setter use it, and so does every HiddenDependency attribute
        /// below, so changing the value changes both the stored entry and what those attributes
        /// point at.
        /// </summary>
        internal const string StringMessagesChoice = "MessagesChoice";

        /// <summary>
        /// Does no checking of its own; instanceIdentity goes to the base unchanged, and the
        /// settings are read and written under that identity through the base indexer.
        /// </summary>
        public LteMessagesSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Returns an empty string instead of the type name that object.ToString would give, so any
        /// caller that formats this object as text, such as a grid showing it as a nested value,
        /// shows nothing.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        #region Setting Properties
        /// <summary>
        /// The selector is the only property here that takes its name, description and category
        /// from Properties.Resources rather than LteResources, and the only one using
        /// EnumDescriptionConverter. RefreshProperties.All makes a property grid re-query every
        /// property when this value changes, which is what lets the dependent entries below be
        /// re-evaluated as soon as the user picks another choice.
        /// </summary>
        [LocalizedDisplayName("LteMessagesName", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [UserScopedSetting()]
        [LocalizedDescription("MessagesChoiceDescription", typeof(Properties.Resources))]
        public MessagesChoice MessagesChoice
        {
            get
            {
                // The indexer returns object and the cast does no conversion, so the stored entry
                // must already be of a type this cast accepts, or reading the property throws
                // InvalidCastException.
                return (MessagesChoice)this[StringMessagesChoice];
            }
            set
            {
                // Assignment goes only through the indexer under the same key the getter reads;
                // the class keeps no copy, so the next get returns whatever the base holds for
                // that key.
                this[StringMessagesChoice] = value;
            }
        }

        /// <summary>
        /// First of the Phy group. Like every message entry, it pairs BoolDescriptionConverter for
        /// its text form with BoolToEnumPropertyItemEditor for editing, and
        /// NotifyParentProperty(true) makes a change report upward to the parent property in the
        /// grid.
        /// </summary>
        [LocalizedDescription("PhyPhyStatusInfoDescription", typeof(LteResources))]
        [UserScopedSetting()]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [Browsable(true)]
        [LocalizedDisplayName("PhyPhyStatusInfoName", typeof(LteResources))]
        [LocalizedCategory("PhyCategory", typeof(LteResources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyPhyStatusInfo PhyPhyStatusInfo
        {
            get
            {
                // Reads the entry named by StringPhyPhyStatusInfo; getter and setter must name the
                // same constant, or reads and writes would land on different entries.
                return (PhyPhyStatusInfo)this[StringPhyPhyStatusInfo];
            }
            set
            {
                this[StringPhyPhyStatusInfo] = value;
            }
        }

        /// <summary>
        /// Same attribute set as the other Phy entries; the order attributes are listed in has no
        /// effect on how they apply, so the shuffled order from property to property carries no
        /// meaning.
        /// </summary>
        [LocalizedDisplayName("PhyCellSearchMeasInfoName", typeof(LteResources))]
        [LocalizedDescription("PhyCellSearchMeasInfoDescription", typeof(LteResources))]
        [UserScopedSetting()]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("PhyCategory", typeof(LteResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [Browsable(true)]
        public PhyCellSearchMeasInfo PhyCellSearchMeasInfo
        {
            get
            {
                // The cast to PhyCellSearchMeasInfo throws InvalidCastException if the stored
                // value under StringPhyCellSearchMeasInfo is of an unrelated type.
                return (PhyCellSearchMeasInfo)this[StringPhyCellSearchMeasInfo];
            }
            set
            {
                this[StringPhyCellSearchMeasInfo] = value;
            }
        }

        /// <summary>
        /// Phy entry keyed by StringPhySystemInfo; UserScopedSetting marks it as a per-user
        /// setting, so a saved value applies to the current user rather than to the application as
        /// a whole.
        /// </summary>
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedDisplayName("PhySystemInfoName", typeof(LteResources))]
        [LocalizedDescription("PhySystemInfoDescription", typeof(LteResources))]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedCategory("PhyCategory", typeof(LteResources))]
        [UserScopedSetting()]
        public PhySystemInfo PhySystemInfo
        {
            get
            {
                return (PhySystemInfo)this[StringPhySystemInfo];
            }
            set
            {
                this[StringPhySystemInfo] = value;
            }
        }

        /// <summary>
        /// Phy entry keyed by StringPhyChanQualInfo, with display name and description looked up
        /// from LteResources under the PhyChanQualInfo keys.
        /// </summary>
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedDisplayName("PhyChanQualInfoName", typeof(LteResources))]
        [LocalizedDescription("PhyChanQualInfoDescription", typeof(LteResources))]
        [UserScopedSetting()]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(LteResources))]
        public PhyChanQualInfo PhyChanQualInfo
        {
            get
            {
                return (PhyChanQualInfo)this[StringPhyChanQualInfo];
            }
            set
            {
                this[StringPhyChanQualInfo] = value;
            }
        }

        /// <summary>
        /// Phy entry keyed by StringPhyParameterInfo; Browsable(true) keeps it listed in the grid,
        /// so its visibility beyond that is governed only by the HiddenDependency on the selector.
        /// </summary>
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(LteResources))]
        [LocalizedDescription("PhyParameterInfoDescription", typeof(LteResources))]
        [UserScopedSetting()]
        [LocalizedDisplayName("PhyParameterInfoName", typeof(LteResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyParameterInfo PhyParameterInfo
        {
            get
            {
                return (PhyParameterInfo)this[StringPhyParameterInfo];
            }
            set
            {
                this[StringPhyParameterInfo] = value;
            }
        }

        /// <summary>
        /// Last Phy entry, keyed by StringPhyPhichInfo; all six Phy entries share the PhyCategory
        /// key, which is what groups them under one heading in a categorized grid.
        /// </summary>
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedCategory("PhyCategory", typeof(LteResources))]
        [LocalizedDisplayName("PhyPhichInfoName", typeof(LteResources))]
        [LocalizedDescription("PhyPhichInfoDescription", typeof(LteResources))]
        [Browsable(true)]
        [UserScopedSetting()]
        public PhyPhichInfo PhyPhichInfo
        {
            get
            {
                return (PhyPhichInfo)this[StringPhyPhichInfo];
            }
            set
            {
                this[StringPhyPhichInfo] = value;
            }
        }

        /// <summary>
        /// First of the L1 group, keyed by StringL1RfInfo; the five L1 entries share the L1Category
        /// key.
        /// </summary>
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedDescription("L1RfInfoDescription", typeof(LteResources))]
        [LocalizedDisplayName("L1RfInfoName", typeof(LteResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedCategory("L1Category", typeof(LteResources))]
        public L1RfInfo L1RfInfo
        {
            get
            {
                // Same read pattern as above: the key constant and the cast type must stay matched
                // to what the setter stores.
                return (L1RfInfo)this[StringL1RfInfo];
            }
            set
            {
                this[StringL1RfInfo] = value;
            }
        }

        /// <summary>
        /// L1 entry keyed by StringL1SyncInfo, with the same HiddenDependency on the selector as
        /// every other message entry.
        /// </summary>
        [LocalizedDisplayName("L1SyncInfoName", typeof(LteResources))]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedDescription("L1SyncInfoDescription", typeof(LteResources))]
        [LocalizedCategory("L1Category", typeof(LteResources))]
        [UserScopedSetting()]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public L1SyncInfo L1SyncInfo
        {
            get
            {
                return (L1SyncInfo)this[StringL1SyncInfo];
            }
            set
            {
                this[StringL1SyncInfo] = value;
            }
        }

        /// <summary>
        /// L1 entry keyed by StringL1DownlinkInfo; its name and description keys in LteResources
        /// use the L1DownlinkInfo prefix.
        /// </summary>
        [LocalizedDisplayName("L1DownlinkInfoName", typeof(LteResources))]
        [LocalizedDescription("L1DownlinkInfoDescription", typeof(LteResources))]
        [LocalizedCategory("L1Category", typeof(LteResources))]
        [UserScopedSetting()]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public L1DownlinkInfo L1DownlinkInfo
        {
            get
            {
                return (L1DownlinkInfo)this[StringL1DownlinkInfo];
            }
            set
            {
                this[StringL1DownlinkInfo] = value;
            }
        }

        /// <summary>
        /// L1 entry keyed by StringL1UplinkInfo; it pairs with the downlink entry above but is
        /// stored and edited independently of it.
        /// </summary>
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedDisplayName("L1UplinkInfoName", typeof(LteResources))]
        [Browsable(true)]
        [LocalizedDescription("L1UplinkInfoDescription", typeof(LteResources))]
        [LocalizedCategory("L1Category", typeof(LteResources))]
        [UserScopedSetting()]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public L1UplinkInfo L1UplinkInfo
        {
            get
            {
                return (L1UplinkInfo)this[StringL1UplinkInfo];
            }
            set
            {
                this[StringL1UplinkInfo] = value;
            }
        }

        /// <summary>
        /// Last L1 entry, keyed by StringL1MeasurementConfig; it uses the same converter and editor
        /// pair as the rest of the flags.
        /// </summary>
        [NotifyParentProperty(true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedDescription("L1MeasurementConfigDescription", typeof(LteResources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("L1Category", typeof(LteResources))]
        [LocalizedDisplayName("L1MeasurementConfigName", typeof(LteResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        public L1MeasurementConfig L1MeasurementConfig
        {
            get
            {
                return (L1MeasurementConfig)this[StringL1MeasurementConfig];
            }
            set
            {
                this[StringL1MeasurementConfig] = value;
            }
        }

        /// <summary>
        /// First of the fifteen L2 entries, keyed by StringL2UlSpecificParam; all of them share the
        /// L2Category key.
        /// </summary>
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedDisplayName("L2UlSpecificParamName", typeof(LteResources))]
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedDescription("L2UlSpecificParamDescription", typeof(LteResources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [NotifyParentProperty(true)]
        public L2UlSpecificParam L2UlSpecificParam
        {
            get
            {
                // Reads the entry stored under StringL2UlSpecificParam and casts it to
                // L2UlSpecificParam without any conversion.
                return (L2UlSpecificParam)this[StringL2UlSpecificParam];
            }
            set
            {
                this[StringL2UlSpecificParam] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2DlSchConfig; this is the downlink counterpart of the uplink
        /// entry that follows, and each is stored under its own key.
        /// </summary>
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [LocalizedDescription("L2DlSchConfigDescription", typeof(LteResources))]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [LocalizedDisplayName("L2DlSchConfigName", typeof(LteResources))]
        public L2DlSchConfig L2DlSchConfig
        {
            get
            {
                return (L2DlSchConfig)this[StringL2DlSchConfig];
            }
            set
            {
                this[StringL2DlSchConfig] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2UlSchConfig, taking its display name and description from the
        /// L2UlSchConfig keys.
        /// </summary>
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [UserScopedSetting()]
        [LocalizedDescription("L2UlSchConfigDescription", typeof(LteResources))]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedDisplayName("L2UlSchConfigName", typeof(LteResources))]
        public L2UlSchConfig L2UlSchConfig
        {
            get
            {
                return (L2UlSchConfig)this[StringL2UlSchConfig];
            }
            set
            {
                this[StringL2UlSchConfig] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2TimeAlignmentTimer; NotifyParentProperty(true) reports a
        /// change in it to the parent grid item, like the other entries.
        /// </summary>
        [LocalizedDisplayName("L2TimeAlignmentTimerName", typeof(LteResources))]
        [LocalizedDescription("L2TimeAlignmentTimerDescription", typeof(LteResources))]
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [UserScopedSetting()]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public L2TimeAlignmentTimer L2TimeAlignmentTimer
        {
            get
            {
                return (L2TimeAlignmentTimer)this[StringL2TimeAlignmentTimer];
            }
            set
            {
                this[StringL2TimeAlignmentTimer] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2PhrConfig, with the same HiddenDependency on
        /// StringMessagesChoice and SelectMessages.
        /// </summary>
        [LocalizedDisplayName("L2PhrConfigName", typeof(LteResources))]
        [Browsable(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [LocalizedDescription("L2PhrConfigDescription", typeof(LteResources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [UserScopedSetting()]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        public L2PhrConfig L2PhrConfig
        {
            get
            {
                return (L2PhrConfig)this[StringL2PhrConfig];
            }
            set
            {
                this[StringL2PhrConfig] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2PreambleInfo; together with the entries through L2RachInfo it
        /// sits under the same L2Category heading.
        /// </summary>
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedDisplayName("L2PreambleInfoName", typeof(LteResources))]
        [LocalizedDescription("L2PreambleInfoDescription", typeof(LteResources))]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting()]
        public L2PreambleInfo L2PreambleInfo
        {
            get
            {
                return (L2PreambleInfo)this[StringL2PreambleInfo];
            }
            set
            {
                this[StringL2PreambleInfo] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2PowerRampingStep; it is displayed through
        /// BoolDescriptionConverter and edited through BoolToEnumPropertyItemEditor.
        /// </summary>
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [LocalizedDisplayName("L2PowerRampingStepName", typeof(LteResources))]
        [LocalizedDescription("L2PowerRampingStepDescription", typeof(LteResources))]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        public L2PowerRampingStep L2PowerRampingStep
        {
            get
            {
                return (L2PowerRampingStep)this[StringL2PowerRampingStep];
            }
            set
            {
                this[StringL2PowerRampingStep] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2RaSupervisionInfo; UserScopedSetting makes it per user, like
        /// every property here.
        /// </summary>
        [Browsable(true)]
        [LocalizedDescription("L2RaSupervisionInfoDescription", typeof(LteResources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [LocalizedDisplayName("L2RaSupervisionInfoName", typeof(LteResources))]
        public L2RaSupervisionInfo L2RaSupervisionInfo
        {
            get
            {
                return (L2RaSupervisionInfo)this[StringL2RaSupervisionInfo];
            }
            set
            {
                this[StringL2RaSupervisionInfo] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2MaxHarqMsg3Tx; its name is used as it stands in the resource
        /// keys and in the key constant.
        /// </summary>
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting()]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [LocalizedDisplayName("L2MaxHarqMsg3TxName", typeof(LteResources))]
        [LocalizedDescription("L2MaxHarqMsg3TxDescription", typeof(LteResources))]
        public L2MaxHarqMsg3Tx L2MaxHarqMsg3Tx
        {
            get
            {
                return (L2MaxHarqMsg3Tx)this[StringL2MaxHarqMsg3Tx];
            }
            set
            {
                this[StringL2MaxHarqMsg3Tx] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2RachInfo, with display name and description taken from
        /// LteResources.
        /// </summary>
        [UserScopedSetting()]
        [LocalizedDescription("L2RachInfoDescription", typeof(LteResources))]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [LocalizedDisplayName("L2RachInfoName", typeof(LteResources))]
        public L2RachInfo L2RachInfo
        {
            get
            {
                return (L2RachInfo)this[StringL2RachInfo];
            }
            set
            {
                this[StringL2RachInfo] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2RntiInfo; like the rest, it keeps no field and lives only in
        /// the base store.
        /// </summary>
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [LocalizedDisplayName("L2RntiInfoName", typeof(LteResources))]
        [LocalizedDescription("L2RntiInfoDescription", typeof(LteResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        public L2RntiInfo L2RntiInfo
        {
            get
            {
                return (L2RntiInfo)this[StringL2RntiInfo];
            }
            set
            {
                this[StringL2RntiInfo] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2RlcInfoMessage; its resource keys keep the full RlcInfoMessage
        /// name, unlike the entries that end in Info.
        /// </summary>
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [LocalizedDisplayName("L2RlcInfoMessageName", typeof(LteResources))]
        [LocalizedDescription("L2RlcInfoMessageDescription", typeof(LteResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        public L2RlcInfoMessage L2RlcInfoMessage
        {
            get
            {
                // The getter and setter both use StringL2RlcInfoMessage; a mismatch here would
                // split reads and writes across two entries.
                return (L2RlcInfoMessage)this[StringL2RlcInfoMessage];
            }
            set
            {
                this[StringL2RlcInfoMessage] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2RlcStatusInfo, carrying the same attribute set as the other L2
        /// entries.
        /// </summary>
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting()]
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [LocalizedDisplayName("L2RlcStatusInfoName", typeof(LteResources))]
        [LocalizedDescription("L2RlcStatusInfoDescription", typeof(LteResources))]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        public L2RlcStatusInfo L2RlcStatusInfo
        {
            get
            {
                return (L2RlcStatusInfo)this[StringL2RlcStatusInfo];
            }
            set
            {
                this[StringL2RlcStatusInfo] = value;
            }
        }

        /// <summary>
        /// L2 entry keyed by StringL2PdcpUlInfo; it is the uplink half of the two Pdcp entries.
        /// </summary>
        [LocalizedDisplayName("L2PdcpUlInfoName", typeof(LteResources))]
        [LocalizedDescription("L2PdcpUlInfoDescription", typeof(LteResources))]
        [UserScopedSetting()]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("L2Category", typeof(LteResources))]
        public L2PdcpUlInfo L2PdcpUlInfo
        {
            get
            {
                return (L2PdcpUlInfo)this[StringL2PdcpUlInfo];
            }
            set
            {
                this[StringL2PdcpUlInfo] = value;
            }
        }

        /// <summary>
        /// Last L2 entry, keyed by StringL2PdcpDlInfo; it is the downlink half of the Pdcp pair.
        /// </summary>
        [LocalizedDescription("L2PdcpDlInfoDescription", typeof(LteResources))]
        [UserScopedSetting()]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("L2Category", typeof(LteResources))]
        [LocalizedDisplayName("L2PdcpDlInfoName", typeof(LteResources))]
        public L2PdcpDlInfo L2PdcpDlInfo
        {
            get
            {
                return (L2PdcpDlInfo)this[StringL2PdcpDlInfo];
            }
            set
            {
                this[StringL2PdcpDlInfo] = value;
            }
        }

        /// <summary>
        /// First of the five Rrc entries, keyed by StringRrcServingCellInfo; they share the
        /// RrcCategory key.
        /// </summary>
        [LocalizedCategory("RrcCategory", typeof(LteResources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedDisplayName("RrcServingCellInfoName", typeof(LteResources))]
        [LocalizedDescription("RrcServingCellInfoDescription", typeof(LteResources))]
        [UserScopedSetting()]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        public RrcServingCellInfo RrcServingCellInfo
        {
            get
            {
                return (RrcServingCellInfo)this[StringRrcServingCellInfo];
            }
            set
            {
                this[StringRrcServingCellInfo] = value;
            }
        }

        /// <summary>
        /// Rrc entry keyed by StringRrcStatusVariableInfo, with the same converter, editor and
        /// dependency as the rest.
        /// </summary>
        [LocalizedDescription("RrcStatusVariableInfoDescription", typeof(LteResources))]
        [UserScopedSetting()]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("RrcCategory", typeof(LteResources))]
        [LocalizedDisplayName("RrcStatusVariableInfoName", typeof(LteResources))]
        public RrcStatusVariableInfo RrcStatusVariableInfo
        {
            get
            {
                return (RrcStatusVariableInfo)this[StringRrcStatusVariableInfo];
            }
            set
            {
                this[StringRrcStatusVariableInfo] = value;
            }
        }

        /// <summary>
        /// Rrc entry keyed by StringRrcPeerMsgInfo; its display name and description come from the
        /// RrcPeerMsgInfo resource keys.
        /// </summary>
        [LocalizedDescription("RrcPeerMsgInfoDescription", typeof(LteResources))]
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("RrcCategory", typeof(LteResources))]
        [LocalizedDisplayName("RrcPeerMsgInfoName", typeof(LteResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        public RrcPeerMsgInfo RrcPeerMsgInfo
        {
            get
            {
                return (RrcPeerMsgInfo)this[StringRrcPeerMsgInfo];
            }
            set
            {
                this[StringRrcPeerMsgInfo] = value;
            }
        }

        /// <summary>
        /// Rrc entry keyed by StringRrcTimerInfo; it is user scoped and listed in the grid like the
        /// other entries.
        /// </summary>
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [LocalizedDescription("RrcTimerInfoDescription", typeof(LteResources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [LocalizedDisplayName("RrcTimerInfoName", typeof(LteResources))]
        [LocalizedCategory("RrcCategory", typeof(LteResources))]
        [UserScopedSetting()]
        public RrcTimerInfo RrcTimerInfo
        {
            get
            {
                return (RrcTimerInfo)this[StringRrcTimerInfo];
            }
            set
            {
                this[StringRrcTimerInfo] = value;
            }
        }

        /// <summary>
        /// Last Rrc entry, keyed by StringRrcAsnVersionInfo; the type and the key constant both
        /// keep that name as it stands.
        /// </summary>
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("RrcAsnVersionInfoName", typeof(LteResources))]
        [LocalizedDescription("RrcAsnVersionInfoDescription", typeof(LteResources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("RrcCategory", typeof(LteResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        public RrcAsnVersionInfo RrcAsnVersionInfo
        {
            get
            {
                return (RrcAsnVersionInfo)this[StringRrcAsnVersionInfo];
            }
            set
            {
                this[StringRrcAsnVersionInfo] = value;
            }
        }

        /// <summary>
        /// First of the eight Nas entries, keyed by StringNasSimDataInfo; they share the
        /// NasCategory key.
        /// </summary>
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedDisplayName("NasSimDataInfoName", typeof(LteResources))]
        [LocalizedDescription("NasSimDataInfoDescription", typeof(LteResources))]
        [LocalizedCategory("NasCategory", typeof(LteResources))]
        [Browsable(true)]
        [UserScopedSetting()]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        public NasSimDataInfo NasSimDataInfo
        {
            get
            {
                return (NasSimDataInfo)this[StringNasSimDataInfo];
            }
            set
            {
                this[StringNasSimDataInfo] = value;
            }
        }

        /// <summary>
        /// Nas entry keyed by StringNasStateVariableInfo, taking its display strings from
        /// LteResources.
        /// </summary>
        [LocalizedDescription("NasStateVariableInfoDescription", typeof(LteResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("NasCategory", typeof(LteResources))]
        [LocalizedDisplayName("NasStateVariableInfoName", typeof(LteResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        public NasStateVariableInfo NasStateVariableInfo
        {
            get
            {
                return (NasStateVariableInfo)this[StringNasStateVariableInfo];
            }
            set
            {
                this[StringNasStateVariableInfo] = value;
            }
        }

        /// <summary>
        /// Nas entry keyed by StringNasL3MmMsgInfo; it sits alongside NasL3SmMsgInfo further down,
        /// and each has its own key.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedDisplayName("NasL3MmMsgInfoName", typeof(LteResources))]
        [LocalizedDescription("NasL3MmMsgInfoDescription", typeof(LteResources))]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("NasCategory", typeof(LteResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        public NasL3MmMsgInfo NasL3MmMsgInfo
        {
            get
            {
                return (NasL3MmMsgInfo)this[StringNasL3MmMsgInfo];
            }
            set
            {
                this[StringNasL3MmMsgInfo] = value;
            }
        }

        /// <summary>
        /// Nas entry keyed by StringNasPlmnSelectionInfo, with the same HiddenDependency on the
        /// selector.
        /// </summary>
        [UserScopedSetting()]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("NasCategory", typeof(LteResources))]
        [LocalizedDisplayName("NasPlmnSelectionInfoName", typeof(LteResources))]
        [LocalizedDescription("NasPlmnSelectionInfoDescription", typeof(LteResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        public NasPlmnSelectionInfo NasPlmnSelectionInfo
        {
            get
            {
                return (NasPlmnSelectionInfo)this[StringNasPlmnSelectionInfo];
            }
            set
            {
                this[StringNasPlmnSelectionInfo] = value;
            }
        }

        /// <summary>
        /// Nas entry keyed by StringNasSecurityInfo; it is displayed and edited through the same
        /// converter and editor pair as every flag.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting()]
        [LocalizedDisplayName("NasSecurityInfoName", typeof(LteResources))]
        [LocalizedDescription("NasSecurityInfoDescription", typeof(LteResources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("NasCategory", typeof(LteResources))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        public NasSecurityInfo NasSecurityInfo
        {
            get
            {
                return (NasSecurityInfo)this[StringNasSecurityInfo];
            }
            set
            {
                this[StringNasSecurityInfo] = value;
            }
        }

        /// <summary>
        /// Nas entry keyed by StringNasPdpInfo; NotifyParentProperty(true) passes its changes up to
        /// the parent grid item.
        /// </summary>
        [LocalizedDescription("NasPdpInfoDescription", typeof(LteResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [LocalizedCategory("NasCategory", typeof(LteResources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [LocalizedDisplayName("NasPdpInfoName", typeof(LteResources))]
        public NasPdpInfo NasPdpInfo
        {
            get
            {
                return (NasPdpInfo)this[StringNasPdpInfo];
            }
            set
            {
                this[StringNasPdpInfo] = value;
            }
        }

        /// <summary>
        /// Nas entry keyed by StringNasIPInfo; the capitalisation IP is shared by its resource keys
        /// and its key constant.
        /// </summary>
        [LocalizedDisplayName("NasIPInfoName", typeof(LteResources))]
        [LocalizedDescription("NasIPInfoDescription", typeof(LteResources))]
        [LocalizedCategory("NasCategory", typeof(LteResources))]
        [UserScopedSetting()]
        [Browsable(true)]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [NotifyParentProperty(true)]
        public NasIPInfo NasIPInfo
        {
            get
            {
                return (NasIPInfo)this[StringNasIPInfo];
            }
            set
            {
                this[StringNasIPInfo] = value;
            }
        }

        /// <summary>
        /// Last Nas entry, keyed by StringNasL3SmMsgInfo.
        /// </summary>
        [LocalizedCategory("NasCategory", typeof(LteResources))]
        [LocalizedDescription("NasL3SmMsgInfoDescription", typeof(LteResources))]
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedDisplayName("NasL3SmMsgInfoName", typeof(LteResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        public NasL3SmMsgInfo NasL3SmMsgInfo
        {
            get
            {
                return (NasL3SmMsgInfo)this[StringNasL3SmMsgInfo];
            }
            set
            {
                this[StringNasL3SmMsgInfo] = value;
            }
        }

        /// <summary>
        /// First of the two Data entries, keyed by StringDataThroughputInfo; they share the
        /// DataCategory key.
        /// </summary>
        [LocalizedDescription("DataThroughputInfoDescription", typeof(LteResources))]
        [LocalizedDisplayName("DataThroughputInfoName", typeof(LteResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [LocalizedCategory("DataCategory", typeof(LteResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public DataThroughputInfo DataThroughputInfo
        {
            get
            {
                return (DataThroughputInfo)this[StringDataThroughputInfo];
            }
            set
            {
                this[StringDataThroughputInfo] = value;
            }
        }

        /// <summary>
        /// Last message entry, keyed by StringDataTimingInfo; a new entry added to this list needs
        /// its own key constant and the same HiddenDependency if it is to follow the selector like
        /// these do.
        /// </summary>
        [Browsable(true)]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedDescription("DataTimingInfoDescription", typeof(LteResources))]
        [UserScopedSetting()]
        [LocalizedCategory("DataCategory", typeof(LteResources))]
        [LocalizedDisplayName("DataTimingInfoName", typeof(LteResources))]
        public DataTimingInfo DataTimingInfo
        {
            get
            {
                // Casts whatever the base holds under StringDataTimingInfo to DataTimingInfo,
                // throwing InvalidCastException on an unrelated stored type.
                return (DataTimingInfo)this[StringDataTimingInfo];
            }
            set
            {
                this[StringDataTimingInfo] = value;
            }
        }

        #endregion

        #region Serialization Support

        // This constructor is used for deserialization purposes
        protected LteMessagesSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // A null info is rejected only when IsCrossDomainSerialize reports true for the
            // context; in any other context a null info gets no check from this constructor. For
            // example, a cross-domain context with a null info throws ArgumentNullException naming
            // "info".
            if (PersistentSettingsBase.IsCrossDomainSerialize(context) && info == null)
            {
                throw new ArgumentNullException("info");
            }
        }

        /// <summary>
        /// LinkDemand requires the immediate caller to hold the SerializationFormatter permission,
        /// and the check is made when the call is linked rather than on every stack walk.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PersistentSettingsBase.IsCrossDomainSerialize(context);
            // This class writes no entries of its own, so the property values are serialized only
            // as far as the base writes its store.
            base.GetObjectData(info, context);
        }
        #endregion
    }
}
