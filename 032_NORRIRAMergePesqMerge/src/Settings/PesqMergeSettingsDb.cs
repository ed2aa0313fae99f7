/*
 * Holds the connection settings for merging PESQ results from a database: the server, the database
 * name, the user and the password. Each property is user scoped and reads and writes the base
 * settings indexer under a key equal to its own name. Each one takes its display name and
 * description from the Resources strings with matching keys. PesqDbMerger reads all four and hands
 * them unchanged to the database datasource.
 */
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Merge.PesqMerge.Properties;
using NORRIRA.Route.Merge.Settings;

namespace NORRIRA.Merge.PesqMerge.Settings
{
    /// <summary>
    /// Derived settings class for merging PESQ databases.
    /// </summary>
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [global::System.Serializable]
    public class PesqMergeSettingsDb : BaseMergeSettings
    {
        /// <summary>
        /// Creates and initializes a new instance of the <see cref="PesqMergeSettingsDb"/> class.
        /// </summary>
        public PesqMergeSettingsDb()
        {
        }

        /// <summary>
        /// Gets or sets PESQ database server.
        /// </summary>
        [LocalizedDescription("PesqDbServerDesc", typeof(Resources))]
        [LocalizedDisplayName("PesqDbServer", typeof(Resources))]
        [UserScopedSetting()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [LocalizedCategory("StringMiscCategory", typeof(Resources))]
        public string PesqDbServer
        {
            get
            {
                // Keep the key string equal to the property name, as every property here does,
                // when renaming either one.
                return ((string)(this["PesqDbServer"]));
            }
            set
            {
                // Values go straight into the base indexer, so nothing here checks the text for
                // emptiness or format.
                this["PesqDbServer"] = value;
            }
        }

        /// <summary>
        /// Gets or sets PESQ database.
        /// </summary>
        [LocalizedDescription("PesqDbDesc", typeof(Resources))]
        [LocalizedDisplayName("PesqDb", typeof(Resources))]
        [UserScopedSetting()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [LocalizedCategory("StringMiscCategory", typeof(Resources))]
        public string PesqDb
        {
            get
            {
                return ((string)(this["PesqDb"]));
            }
            set
            {
                this["PesqDb"] = value;
            }
        }

        /// <summary>
        /// Gets or sets PESQ datasource user name.
        /// </summary>
        [LocalizedDescription("PesqDbUserDesc", typeof(Resources))]
        [LocalizedDisplayName("PesqDbUser", typeof(Resources))]
        [UserScopedSetting()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [LocalizedCategory("StringMiscCategory", typeof(Resources))]
        public string PesqDbUser
        {
            get
            {
                return ((string)(this["PesqDbUser"]));
            }
            set
            {
                this["PesqDbUser"] = value;
            }
        }

        /// <summary>
        /// Gets or sets PESQ database password.
        /// </summary>
        [LocalizedDescription("PesqDbPasswordDesc", typeof(Resources))]
        [LocalizedDisplayName("PesqDbPassword", typeof(Resources))]
        [UserScopedSetting()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [LocalizedCategory("StringMiscCategory", typeof(Resources))]
        public string PesqDbPassword
        {
            get
            {
                // The password is stored and returned like the other strings here, and
                // PesqDbMerger passes it as-is to the datasource.
                return ((string)(this["PesqDbPassword"]));
            }
            set
            {
                this["PesqDbPassword"] = value;
            }
        }

        /// <summary>
        /// Deserialization constructor; the class adds no fields, so it only passes info and
        /// context to the base.
        /// </summary>
        protected PesqMergeSettingsDb(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
