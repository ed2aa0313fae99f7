/*
 * Upgrades legacy persistent settings sets. For each known service identity it asks the manager
 * for that identity's settings, with a null value provider, and keeps only PersistentSettingsSet
 * instances. It upgrades each set, then looks in the user config folder for files named after the
 * set's full type name and imports each one whose remaining name parses as a GUID.
 */
using NORRIRA.Core.IO;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceModel.SettingsUpgrade
{
    /// <summary>
    /// Code written to upgrade settings from the previous 3.6 and 4.0 NORRIRA Client through to NORRIRA Client 4.2 (just prior to the introduction of Profiles)
    /// </summary>
    internal class LegacySettingsUpgrader : SettingsUpgrader
    {
        internal const string TagFileName = "LegacySettingsUpgrader.tag";

        public LegacySettingsUpgrader(IFileSystemWrapper fileSystemWrapper)
            : base(TagFileName, fileSystemWrapper)
        {
        }

        protected override void OnUpgradeSettings(IServiceSettingsManager manager, IEnumerable<ServiceIdentity> knownServiceIdentities)
        {
            // The query is lazy and runs inside the foreach. OfType drops both nulls and settings
            // that are not PersistentSettingsSet.
            IEnumerable<PersistentSettingsSet> settings = knownServiceIdentities
                .SelectMany(id => manager.GetSettings(id, (ISettingsValueProvider)null))
                .OfType<PersistentSettingsSet>();
            foreach (PersistentSettingsSet set in settings)
            {
                set.Upgrade();
                AddTargetFiles(set);
            }
        }

        private void AddTargetFiles(PersistentSettingsSet upg)
        {
            // A set of type NORRIRA.X.Foo gives the pattern "NORRIRA.X.Foo*.user.config".
            string searchPattern = string.Format(CultureInfo.InvariantCulture, "{0}*.user.config", upg.GetType().FullName);
            var files = FileSystemWrapper.GetFiles(FileLocator.Instance.UserConfigPath, searchPattern);

            foreach (var file in files)
            {
                // Path.GetFileNameWithoutExtension drops only the final extension. The type name
                // and every hyphen are then removed from the rest.
                string input = Path.GetFileNameWithoutExtension(file).Replace(upg.GetType().FullName, string.Empty).Replace("-", string.Empty);
                // Files that leave an empty string, or text that is not a GUID, are skipped
                // without importing anything.
                if (input != string.Empty)
                {
                    var value = default(System.Guid);
                    if (System.Guid.TryParse(input, out value))
                    {
                        // ImportSet is called once for each file that yields a GUID.
                        upg.ImportSet(value);
                    }
                }
            }
        }
    }
}
