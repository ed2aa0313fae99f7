/*
 * Holds two user-scoped path settings, one for log files and one for scripts, read and written
 * through the base class's string-keyed indexer and persisted by PersistentSettingsProvider. Both
 * are hidden from property grids by Browsable(false). The protected constructor passes
 * serialization data to the base so that runtime serialization can rebuild the object.
 */
namespace NORRIRA.Configuration.Settings {
    using System;
    using System.Configuration;
    using System.Runtime.Serialization;
    
    using System.ComponentModel;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class FileLocatorSettings:PersistentSettingsBase {
        [UserScopedSetting]
        [Browsable(false)]
        public string LogfilesPath {
            get {
                return (string)this["LogFilesPath"];
            }
            set {
                this["LogFilesPath"] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        public string ScriptsPath {
            get {
                return (string)this["ScriptsPath"];
            }
            set {
                this["ScriptsPath"] = value;
            }
        }

        public FileLocatorSettings() {

        }

        protected FileLocatorSettings(SerializationInfo info, StreamingContext context) : base(info, context) {

        }
    }
}
