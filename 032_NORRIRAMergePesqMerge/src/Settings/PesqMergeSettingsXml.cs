using System.Configuration;
using System.Runtime.Serialization;
using System.Windows.Forms.Design;

using NORRIRA.Configuration;
using NORRIRA.Merge.PesqMerge.Properties;
using NORRIRA.Route.Merge.Settings;

namespace NORRIRA.Merge.PesqMerge.Settings
{
    /// <summary>
    /// Derived settings class for merging PESQ XML files.
    /// </summary>
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [global::System.Serializable]
    public class PesqMergeSettingsXml : BaseMergeSettings
    {
        /// <summary>
        /// Creates and initializes a new instance of the <see cref="PesqMergeSettingsXml"/> class.
        /// </summary>
        public PesqMergeSettingsXml()
        {
        }

        /// <summary>
        /// Gets or sets the folder with the PESQ XML files.
        /// </summary>
        [LocalizedDescription("PesqSourceUriDesc", typeof(Resources))]
        [LocalizedDisplayName("PesqSourceUri", typeof(Resources))]
        [UserScopedSetting()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.EditorAttribute(typeof(FolderNameEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        [LocalizedCategory("StringMiscCategory", typeof(Resources))]
        public System.Uri PesqSourceUri
        {
            get
            {
                return ((global::System.Uri)(this["PesqSourceUri"]));
            }
            set
            {
                this["PesqSourceUri"] = value;
            }
        }

        protected PesqMergeSettingsXml(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
