/*
 * Holds per-user PESQ pair state, a most-recently-used list of identity pairs and an AutoSave
 * flag, stored by key through the base class's indexer and persisted by
 * PersistentSettingsProvider. The localized attributes take their text from resource keys, though
 * Browsable(false) hides both properties from property browsers.
 */
using System;
using System.ComponentModel;
using System.Configuration;

using NORRIRA.Configuration;
using NORRIRA.Equipment.Pesq.Properties;

namespace NORRIRA.Equipment.Pesq.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PesqPairSettings : PersistentSettingsBase
    {
        #region Public Constructors

        public PesqPairSettings()
        {
        }

        #endregion Public Constructors

        #region Protected Constructors

        protected PesqPairSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #endregion Protected Constructors

        #region Public Properties

        [LocalizedCategory(@"StringGeneralCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedDisplayName(@"StringMRUListName", typeof(Properties.Resources))]
        [LocalizedDescription(@"StringMRUListDescription", typeof(Properties.Resources))]
        public SettingsCollection<MostRecentlyUsed> MostRecentlyUsed
        {
            get
            {
                // A null stored value comes back as null here, not as an empty collection.
                return (SettingsCollection<MostRecentlyUsed>)this["MostRecentlyUsed"];
            }
            set
            {
                // Stores the given collection, null included, under the same key the getter reads,
                // so the two key strings must match.
                this["MostRecentlyUsed"] = value;
            }
        }

        [LocalizedDescription(@"StringAutoSaveDescription", typeof(Properties.Resources))]
        [Browsable(false)]
        [LocalizedCategory(@"StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName(@"StringAutoSaveName", typeof(Properties.Resources))]
        [UserScopedSetting]
        public bool AutoSave
        {
            get
            {
                // The unboxing cast throws NullReferenceException on a null stored value instead
                // of reading it as false; the named argument calls the same indexer the setter
                // uses.
                return (bool)this[propertyName: "AutoSave"];
            }
            set
            {
                this["AutoSave"] = value;
            }
        }

        #endregion Public Properties
    }
}
