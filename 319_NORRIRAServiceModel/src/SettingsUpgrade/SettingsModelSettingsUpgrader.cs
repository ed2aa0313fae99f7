/*
 * Upgrades the current settings store and then refreshes the manager. It calls Upgrade on the
 * store first. If the manager also implements IServiceSettingsManagerInternal, it then triggers a
 * reload for the open generic BaseServiceSettings<> type, so loaded settings pick up the upgraded
 * values.
 */
using NORRIRA.Core.IO;
using System.Collections.Generic;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.ServiceModel.SettingsUpgrade
{
    /// <summary>
    /// Code written to upgrade 'new' settings
    /// From Version 4.3 until forseen future version
    /// </summary>
    internal class SettingsModelSettingsUpgrader : SettingsUpgrader
    {
        private readonly ISettingsStore store;

        internal const string TagFileName = "SettingsModelSettingsUpgrader.tag";

        public SettingsModelSettingsUpgrader(ISettingsStore store, IFileSystemWrapper fileSystemWrapper)
            : base(TagFileName, fileSystemWrapper)
        {
            this.store = store;
        }

        protected override void OnUpgradeSettings(IServiceSettingsManager manager, IEnumerable<ServiceIdentity> knownServiceIdentities)
        {
            // The store is upgraded before the reload so that the reload reads already upgraded
            // data.
            store.Upgrade();

            // The "as" cast gives null for managers that lack the internal interface, and in that
            // case the reload is skipped.
            IServiceSettingsManagerInternal internalManager = manager as IServiceSettingsManagerInternal;

            if (internalManager != null)
            {
                internalManager.TriggerReload(typeof(BaseServiceSettings<>)); // Ensure reload to pick up any upgraded settings
            }
        }
    }
}
