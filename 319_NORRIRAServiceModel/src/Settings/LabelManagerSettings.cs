/*
 * Holds the label manager's user-scoped settings: two string label collections, an auto-save flag
 * and two collections of MostRecentlyUsed entries. Every property reads and writes through the
 * base class indexer under a key from LabelManagerConstants and casts the stored object back to
 * the property type. The SettingsProvider attribute sends loading and saving through
 * PersistentSettingsProvider. MostRecentlyUsed is a plain record of recipient identity, time of
 * use and label, stored as elements of two of those collections.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;

namespace NORRIRA.ServiceModel.Settings
{
    /// <summary>
    /// Serializable works with the protected SerializationInfo constructor at the end of the class,
    /// which hands deserialization to the base class.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class LabelManagerSettings : PersistentSettingsBase
    {
        public LabelManagerSettings() { }

        [UserScopedSetting]
        [LocalizedDescription("StringLabelDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringLabelName", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [Browsable(false)]
        public SettingsCollection<string> Labels
        {
            // The explicit cast throws InvalidCastException if the value stored under this key is
            // some other non-null type.
            get { return (SettingsCollection<string>)this[LabelManagerConstants.Label]; }
            set { this[LabelManagerConstants.Label] = value; }
        }

        [UserScopedSetting]
        [LocalizedDescription("StringLabelDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringLabelName", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [Browsable(false)]
        public SettingsCollection<string> StaticLabels
        {
            // StaticLabels uses its own key, separate from Labels, so the two lists are stored and
            // changed independently even though they share attributes and element type.
            get { return (SettingsCollection<string>)this[LabelManagerConstants.StaticLabel]; }
            set { this[LabelManagerConstants.StaticLabel] = value; }
        }

        [UserScopedSetting]
        [LocalizedDescription("StringAutoSaveDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringAutoSaveName", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [Browsable(false)]
        public bool AutoSave
        {
            // Unboxing to bool throws if the stored value is null, so this key must hold a value,
            // such as a provider default, before AutoSave is read.
            get { return (bool)this[LabelManagerConstants.AutoSave]; }
            set { this[LabelManagerConstants.AutoSave] = value; }
        }

        [UserScopedSetting]
        [LocalizedDescription("StringMRUListDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringMRUListName", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [Browsable(false)]
        public SettingsCollection<MostRecentlyUsed> MostRecentlyUsed
        {
            // MostRecentlyUsed and StaticAssigned hold the same element type but are kept under
            // different keys.
            get { return (SettingsCollection<MostRecentlyUsed>)this[LabelManagerConstants.MRUList]; }
            set { this[LabelManagerConstants.MRUList] = value; }
        }

        [UserScopedSetting]
        [LocalizedDescription("StringStaticListDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringStaticListName", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [Browsable(false)]
        public SettingsCollection<MostRecentlyUsed> StaticAssigned
        {
            get { return (SettingsCollection<MostRecentlyUsed>)this[LabelManagerConstants.StaticAssigned]; }
            set { this[LabelManagerConstants.StaticAssigned] = value; }
        }

        /// <summary>
        /// Deserialization constructor that passes the serialized state straight to the base class
        /// and adds nothing of its own.
        /// </summary>
        protected LabelManagerSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// A class used to store Most Recently Used values in the app config
    /// </summary>
    [Serializable]
    public class MostRecentlyUsed
    {
        // The settings store writes these through XmlSerializer, which needs a parameterless constructor.
        public MostRecentlyUsed()
        {
        }

        /// <summary>
        /// Builds a complete entry in one call, while the parameterless constructor above stays for
        /// the serializer.
        /// </summary>
        public MostRecentlyUsed(string recurringIdentity, DateTime time, string label)
        {
            RecurringIdentity = recurringIdentity;
            Time = time;
            Label = label;
        }

        #region Properties

        /// <summary>
        /// This is the RecurringIdentity of the recipient
        /// </summary>
        public string RecurringIdentity { get; set; }
        /// <summary>
        /// The time of use
        /// </summary>
        public DateTime Time { get; set; }
        /// <summary>
        /// The static or dynamic label
        /// </summary>
        public string Label { get; set; }

        #endregion
    }
}
