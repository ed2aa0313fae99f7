/*
 * Carries settings forward from user config files written by earlier installed versions.
 * GetPreviousFileNames scans the version-named directories beside the current user config
 * directory in sorted order. Each file name is kept as a key, so a file from a later directory
 * replaces an earlier one with the same name. GetProperties loads each chosen file as XML and maps
 * the name attribute of every setting element to the inner XML of its value element.
 * OnUpgradeSettings passes each map to the compatibility object under a key built from the file
 * name with two extensions stripped.
 */
using NORRIRA.Core.IO;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.ServiceModel.SettingsUpgrade
{
    internal class LegacyToSettingsModelSettingsUpgrader : SettingsUpgrader
    {
        /// <summary>
        /// Receives the parameter maps read from the old files.
        /// </summary>
        private readonly IServiceSettingsCompatibility compatibility;

        internal const string TagFileName = "LegacyToSettingsModelSettingsUpgrader.tag";

        public LegacyToSettingsModelSettingsUpgrader(IServiceSettingsCompatibility compatibility, IFileSystemWrapper fileSystemWrapper)
            : base(TagFileName, fileSystemWrapper)
        {
            this.compatibility = compatibility;
        }

        protected override void OnUpgradeSettings(IServiceSettingsManager manager, IEnumerable<ServiceIdentity> knownServiceIdentities)
        {
            var files = GetPreviousFileNames();

            foreach (string file in files)
            {
                var properties = GetProperties(file);
                // Both extensions are removed, so "Foo.user.config" becomes "Foo.user" and then
                // "Foo".
                string key = Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(file));
                compatibility.AddParameters(key, properties);
            }
        }

        private List<string> GetPreviousFileNames()
        {
            Dictionary<string, string> fileNames = new Dictionary<string, string>();

            string parentDirectory = FileSystemWrapper.GetParentDirectory(FileLocator.Instance.UserConfigPath);

            // The version directories sit alongside the current one, under the parent of
            // UserConfigPath, and are matched by VersionWildcard.
            var candidateDirectories = FileSystemWrapper.GetDirectories(parentDirectory, FileLocator.Instance.VersionWildcard)
                .OrderBy(Path.GetFileNameWithoutExtension); // Perform oldest first

            foreach (string candidateDirectory in candidateDirectories)
            {
                var candidateFiles = FileSystemWrapper.GetFiles(candidateDirectory, "*.user.config");
                foreach (string candidateFile in candidateFiles)
                {
                    // The key keeps ".user", so "Foo.user.config" gives "Foo.user". Because the
                    // directories are read in sorted order, the last match wins.
                    string key = Path.GetFileNameWithoutExtension(candidateFile);
                    if (!string.IsNullOrEmpty(key) && !key.EndsWith(string.Format(".{0}", ServiceSettingsConstants.ConfigFileExtension), System.StringComparison.OrdinalIgnoreCase)) // Exclude those files that were created by the previous (Configuration.Utilities upgrade mechanism)
                    {
                        fileNames[key] = candidateFile;
                    }
                }
            }

            return fileNames.Values.ToList();
        }

        private Dictionary<string, string> GetProperties(string candidateFile)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            XmlDocument doc = new XmlDocument();
            // With no resolver, the document does not fetch external DTDs or entities while it
            // loads.
            doc.XmlResolver = null;
            doc.Load(FileSystemWrapper.OpenFile(candidateFile, FileMode.Open, FileAccess.Read, FileShare.Read));
            XPathNavigator nav = doc.CreateNavigator();
            // "//setting" matches setting elements at any depth in the document.
            var settings = nav.Select(@"//setting");

            foreach (XPathNavigator setting in settings)
            {
                var key = setting.SelectSingleNode("@name");
                var value = setting.SelectSingleNode("value");
                // If a setting has no name attribute or no value child, SelectSingleNode returns
                // null and this line throws. If names repeat, the last one read is kept. InnerXml
                // keeps any nested markup, such as serialized collections, as text.
                parameters[key.Value] = value.InnerXml;
            }

            return parameters;
        }
    }
}
