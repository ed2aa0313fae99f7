using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Windows.Forms.Design;

using NORRIRA.Configuration;

namespace NORRIRA.Route.Merge.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class BaseMergeSettings : PersistentSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseMergeSettings"/> class. 
        /// </summary>
        public BaseMergeSettings()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating the source uri for the data to be merged.
        /// </summary>
        /// <remarks>
        /// This may be a file name, a URL or some other form of resource locator.
        /// </remarks>
		[LocalizedDescription("SourceUriDesc", typeof(Properties.Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName("SourceUri", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
        [Browsable(true)]
        public Uri SourceUri
        {
            get { return (Uri)this["SourceUri"]; }
            set { this["SourceUri"] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating the destination uri for the merged data.
        /// </summary>
        /// <remarks>
        /// This may be a file name, a URL or some other form of resource locator.
        /// </remarks>
		[LocalizedDescription("DestinationUriDesc", typeof(Properties.Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName("DestinationUri", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Editor(typeof(FileNameEditor), typeof(UITypeEditor))]
        [Browsable(true)]
        public Uri DestinationUri
        {
            get { return (Uri)this["DestinationUri"]; }
            set { this["DestinationUri"] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether original file will be kept.
        /// </summary>
		[LocalizedDescription("KeepOriginalDesc", typeof(Properties.Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName("KeepOriginal", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public bool KeepOriginal
        {
            get { return (bool)this["KeepOriginal"]; }
            set { this["KeepOriginal"] = value; }
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseMergeSettings"/> class.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
        protected BaseMergeSettings(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
        }
    }
}
