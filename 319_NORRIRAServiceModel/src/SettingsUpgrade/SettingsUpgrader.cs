using System.Collections.Generic;
using System.IO;
using NORRIRA.Configuration;
using NORRIRA.Core.IO;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceModel.SettingsUpgrade
{
    /// <summary>
    /// Base class for self-called settings upgrader. The upgrader will (only) be called, if the filename contained in
    /// tagFileName (regardless of path information) is not found in the user config directory. If the member function
    /// UpgradeSettings succeeds, a file with tagFileName name is written in the config directory.
    /// </summary>
    internal abstract class SettingsUpgrader
        : ISettingsUpgrader
    {
        private readonly string tagFileName;
        private IFileSystemWrapper fileSystemWrapper;

        protected SettingsUpgrader(string tagFileName, IFileSystemWrapper fileSystemWrapper)
        {
            this.tagFileName = System.IO.Path.Combine(FileLocator.Instance.UserConfigPath, tagFileName);
            FileSystemWrapper = fileSystemWrapper;
        }

        /// <summary>
        /// an implicit, public implementation of upgrading the local settings
        /// </summary>
        /// <param name="manager">settings manager to use</param>
        /// <param name="knownServiceIdentities">enumerable containing all know service identities.</param>
        public void UpgradeSettings(IServiceSettingsManager manager, IEnumerable<ServiceIdentity> knownServiceIdentities, bool force = false)
        {
            if (!force && FileSystemWrapper.FileExists(this.tagFileName))
            {
                Tracer.Write(TraceCategory.UpgradeSettings, TraceEventType.Information, "no upgrade necessary, LF files found");
                return;
            }

            while (true)
            {
                Tracer.Write(TraceCategory.UpgradeSettings, TraceEventType.Information, "start of upgradeSettings");
                OnUpgradeSettings(manager, knownServiceIdentities);
                Tracer.Write(TraceCategory.UpgradeSettings, TraceEventType.Information, "end of upgradeSettings");

                // touch config tag file

                using (var file = FileSystemWrapper.CreateFile(this.tagFileName))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// the virtual member to override for settings upgrade
        /// </summary>
        /// <param name="manager">settingsmanager to use</param>
        /// <param name="knownServiceIdentities">known ServiceIdentities</param>
        protected abstract void OnUpgradeSettings(IServiceSettingsManager manager, IEnumerable<ServiceIdentity> knownServiceIdentities);

        protected IFileSystemWrapper FileSystemWrapper
        {
            get
            {
                return this.fileSystemWrapper;
            }
            private set
            {
                this.fileSystemWrapper = value;
            }
        }
    }
}
