/*
 * Holds per-user settings for a controlling MessagesChoice value plus a series of Phy… values,
 * loaded and saved through PersistentSettingsProvider and edited in a property grid. No property
 * has a backing field; every getter and setter goes through the base class indexer with a string
 * key, so all values live in the base store. Each Phy… property carries a HiddenDependency on
 * MessagesChoice, and RefreshProperties.All on MessagesChoice makes the grid re-query all
 * properties when it changes, so their visibility can follow. Category, display name and
 * description text is looked up by resource key, from Properties.Resources for MessagesChoice and
 * from Properties.EdgeResources for the others. Serialization adds nothing of its own and defers
 * to the base class.
 */
using System;
using System.Configuration;
using System.Drawing.Design;
using System.Linq;
using System.Security.Permissions;
using NORRIRA.Configuration;
using System.Runtime.Serialization;
using System.ComponentModel;
using NORRIRA.Equipment.Quavilor.Settings.PropertyItems;
using NORRIRA.Equipment.Quavilor.Settings.Enum;

namespace NORRIRA.Equipment.Quavilor.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public partial class EdgeMessagesSettings : PersistentSettingsBase
    {
        /// <summary>
        /// This constant is both the indexer key for MessagesChoice and the property name that
        /// every HiddenDependency below points to. It has to be a const because attribute arguments
        /// must be compile-time constants. Changing its text changes the stored key and the
        /// dependency target together.
        /// </summary>
        internal const string StringMessagesChoice = "MessagesChoice"; // no localization needed, not visible to the user

        /// <summary>
        /// Relies entirely on the base constructor; no state is set up here.
        /// </summary>
        public EdgeMessagesSettings()
        {}

        /// <summary>
        /// Forwards instanceIdentity unchanged to the base constructor and adds no handling of its
        /// own.
        /// </summary>
        public EdgeMessagesSettings(string instanceIdentity)
            : base (instanceIdentity)
        {}

        /// <summary>
        /// Returns an empty string whatever the settings hold, so anything that displays this
        /// object through ToString shows no text instead of what the base class would return.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// UserScopedSetting stores the value per user. RefreshProperties.All tells the grid to
        /// rebuild every property after an edit, which is what lets the hidden-dependency
        /// attributes on the other properties take effect at once.
        /// </summary>
        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("EdgeMessagesName", typeof(Properties.Resources))]
        [LocalizedDescription("MessagesChoiceDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public MessagesChoice MessagesChoice
        {
            // Unboxing cast of the stored object; if the store holds null or a value of another
            // type under this key, the cast throws instead of returning a default.
            get { return (MessagesChoice)this[StringMessagesChoice]; }
            // The value is written under the same key the getter reads, so a later get returns it;
            // both accessors must keep using StringMessagesChoice.
            set { this[StringMessagesChoice] = value; }
        }

        /// <summary>
        /// This attribute set is repeated on every Phy… property. The UITypeEditor
        /// BoolToEnumPropertyItemEditor handles editing in the grid, and NotifyParentProperty(true)
        /// makes changes refresh the parent entry. HiddenDependency ties visibility to comparing
        /// MessagesChoice with SelectMessages through EqualityDependencyEvaluator, with Negated
        /// set. A new property of this kind needs the whole set copied, or it will not follow
        /// MessagesChoice.
        /// </summary>
        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("PhyTimeSlotInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("PhyTimeSlotInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyTimeSlotInfo PhyTimeSlotInfo
        {
            // Reads by key constant and casts to PhyTimeSlotInfo; a missing or differently typed
            // stored value makes the cast throw.
            get { return (PhyTimeSlotInfo)this[StringPhyTimeSlotInfo]; }
            // The setter's key must be the getter's key, or values written here would never be
            // read back.
            set { this[StringPhyTimeSlotInfo] = value; }
        }

        /// <summary>
        /// From here on, each property differs from PhyTimeSlotInfo only in its type, storage key
        /// and resource names; category and dependency are identical.
        /// </summary>
        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("PhyRlcInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("PhyRlcInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyRlcInfo PhyRlcInfo
        {
            // The storage key and the cast type are paired by hand; nothing here checks that the
            // key holds a PhyRlcInfo.
            get { return (PhyRlcInfo)this[StringPhyRlcInfo]; }
            set { this[StringPhyRlcInfo] = value; }
        }

        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("PhyModulationMeasureReportInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("PhyModulationMeasureReportInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyModulationMeasureReportInfo PhyModulationMeasureReportInfo
        {
            // The key constant is not declared in this class body; it must still resolve to a key
            // the settings store knows, or reads will fail.
            get { return (PhyModulationMeasureReportInfo)this[StringPhyModulationMeasureReportInfo]; }
            set { this[StringPhyModulationMeasureReportInfo] = value; }
        }

        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("PhySCellInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("PhySCellInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhySCellInfo PhySCellInfo
        {
            // Same get-by-key pattern; the cast is the only type check between the store and this
            // property.
            get { return (PhySCellInfo)this[StringPhySCellInfo]; }
            set { this[StringPhySCellInfo] = value; }
        }

        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("PhyNCellInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("PhyNCellInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyNCellInfo PhyNCellInfo
        {
            // Assigning here replaces whatever the store held under this key.
            get { return (PhyNCellInfo)this[StringPhyNCellInfo]; }
            set { this[StringPhyNCellInfo] = value; }
        }
        
        /// <summary>
        /// The display name and description keys start with a digit after "Phy", and they must
        /// match entries in EdgeResources exactly.
        /// </summary>
        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("Phy3GNCellInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("Phy3GNCellInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public Phy3GNCellInfo Phy3GNCellInfo
        {
            // Reads through the shared indexer like the rest; there is no caching, so every get
            // goes to the base store.
            get { return (Phy3GNCellInfo)this[StringPhy3GNCellInfo]; }
            set { this[StringPhy3GNCellInfo] = value; }
        }

        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("Phy4GNCellInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("Phy4GNCellInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public Phy4GNCellInfo Phy4GNCellInfo
        {
            // Getter and setter use one key, so this value round-trips without conversion.
            get { return (Phy4GNCellInfo)this[StringPhy4GNCellInfo]; }
            set { this[StringPhy4GNCellInfo] = value; }
        }

        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("PhyHandoverInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("PhyHandoverInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyHandoverInfo PhyHandoverInfo
        {
            // Any change to the stored type for this key must be mirrored in this cast.
            get { return (PhyHandoverInfo)this[StringPhyHandoverInfo]; }
            set { this[StringPhyHandoverInfo] = value; }
        }

        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("PhyHandoverHistoryInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("PhyHandoverHistoryInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyHandoverHistoryInfo PhyHandoverHistoryInfo
        {
            // The cast type and key must stay aligned, as in the properties above.
            get { return (PhyHandoverHistoryInfo)this[StringPhyHandoverHistoryInfo]; }
            set { this[StringPhyHandoverHistoryInfo] = value; }
        }

        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("PhyBasicInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("PhyBasicInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyBasicInfo PhyBasicInfo
        {
            // Follows the same indexer pattern; there is no validation on set.
            get { return (PhyBasicInfo)this[StringPhyBasicInfo]; }
            set { this[StringPhyBasicInfo] = value; }
        }

        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("PhyMeasurementInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("PhyMeasurementInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyMeasurementInfo PhyMeasurementInfo
        {
            // The value is stored boxed in the base store and unboxed by this cast on every read.
            get { return (PhyMeasurementInfo)this[StringPhyMeasurementInfo]; }
            set { this[StringPhyMeasurementInfo] = value; }
        }

        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("PhyPowerControlInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("PhyPowerControlInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyPowerControlInfo PhyPowerControlInfo
        {
            // Its category is the same shared PhyCategory resource, so the grid groups it with all
            // the other Phy… properties.
            get { return (PhyPowerControlInfo)this[StringPhyPowerControlInfo]; }
            set { this[StringPhyPowerControlInfo] = value; }
        }

        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("PhyQoSInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("PhyQoSInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyQoSInfo PhyQoSInfo
        {
            // Same pattern; a wrong key here would silently read another setting's slot if the
            // types matched.
            get { return (PhyQoSInfo)this[StringPhyQoSInfo]; }
            set { this[StringPhyQoSInfo] = value; }
        }

        [UserScopedSetting]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategory("PhyCategory", typeof(Properties.EdgeResources))]
        [LocalizedDisplayName("PhyMmGmmInfoName", typeof(Properties.EdgeResources))]
        [LocalizedDescription("PhyMmGmmInfoDescription", typeof(Properties.EdgeResources))]
        [HiddenDependency(StringMessagesChoice, MessagesChoice.SelectMessages, typeof(EqualityDependencyEvaluator), Negated = true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public PhyMmGmmInfo PhyMmGmmInfo
        {
            // Last property with the shared attribute set; its key and type pairing follow the
            // same rule as the others.
            get { return (PhyMmGmmInfo)this[StringPhyMmGmmInfo]; }
            set { this[StringPhyMmGmmInfo] = value; }
        }

        #region ISerializable implementation

        /// <summary>
        /// Deserialization constructor; all state is restored by the base constructor, since this
        /// class keeps every value in the base store.
        /// </summary>
        protected EdgeMessagesSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The null check on info runs only when the context is judged cross-domain; in other
            // contexts no check happens here.
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }
            }
        }
        
        /// <summary>
        /// LinkDemand requires the immediate caller to hold the SerializationFormatter permission
        /// before it can call this method.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes nothing beyond what the base class writes, which matches the constructor
            // above restoring nothing itself.
            base.GetObjectData(info, context);
        }

        #endregion
    }
}
