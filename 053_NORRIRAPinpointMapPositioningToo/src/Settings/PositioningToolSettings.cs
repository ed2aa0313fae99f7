/*
 * Holds the positioning tool's per-user options as typed properties over a string-keyed store
 * inherited from the base class. These options are whether to unzip an archive, whether to convert
 * an image, an output folder and a collection of map property entries. Each getter casts the
 * stored object to the property's type, and each setter writes the value back under the same key.
 * Reading and writing the values is handed to the provider named in the SettingsProvider
 * attribute.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.PinpointMap.PositioningTool.Properties;
using System.Configuration;

namespace NORRIRA.PinpointMap.PositioningTool.Settings
{
    /// <summary>
    /// Together with the protected constructor below, Serializable lets a settings object be
    /// rebuilt from serialized data.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PositioningToolSettings : PersistentSettingsBase
    {
        public PositioningToolSettings()
        {

        }

        /// <summary>
        /// UserScopedSetting keeps a separate value for each user, and Browsable(false) keeps the
        /// property out of property grids.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("StringPropertyNameDisplayName", typeof(Resources))]
        [LocalizedDescription("StringPropertyNameDescription", typeof(Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [Browsable(false)]
        public bool UnzipArchive
        {
            get
            {
                // No default value is declared here, so with none stored the setting reads false.
                return ((bool)this["UnzipArchive"]);
            }
            set
            {
                this["UnzipArchive"] = value;
            }
        }

        [UserScopedSetting]
        [LocalizedDisplayName("StringPropertyNameDisplayName", typeof(Resources))]
        [LocalizedDescription("StringPropertyNameDescription", typeof(Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [Browsable(false)]
        public bool ConvertImage
        {
            get
            {
                return ((bool)this["ConvertImage"]);
            }
            set
            {
                this["ConvertImage"] = value;
            }
        }

        [UserScopedSetting]
        [LocalizedDisplayName("StringPropertyNameDisplayName", typeof(Resources))]
        [LocalizedDescription("StringPropertyNameDescription", typeof(Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [Browsable(false)]
        public string OutputFolderPath
        {
            get
            {
                // The key string matches the property name, and the getter and setter must use the
                // same key to read back what was written.
                return ((string)(this["OutputFolderPath"]));
            }
            set
            {
                this["OutputFolderPath"] = value;
            }
        }

        [UserScopedSetting]
        [LocalizedDisplayName("StringPropertyNameDisplayName", typeof(Resources))]
        [LocalizedDescription("StringPropertyNameDescription", typeof(Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [Browsable(false)]
        public MapPropertyEntriesCollection MapProperties
        {
            get
            {
                // No setter is declared, so callers change the entries of the returned collection
                // rather than assigning a new one.
                return ((MapPropertyEntriesCollection)(this["MapProperties"]));
            }
        }

        /// <summary>
        /// This deserialization constructor only forwards the serialized data to the base class.
        /// </summary>
        protected PositioningToolSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
