using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceModel.SettingsUpgrade
{
    /// <summary>
    /// Represents a class that handles upgrading old instances of service settings to the newly introduced ones.
    /// </summary>
    public interface ISettingsUpgrader
    {
        /// <summary>
        /// Upgrades the service settings using the supplied manager and known service identities.
        /// </summary>
        /// <param name="manager">The service settings manager.</param>
        /// <param name="knownServiceIdentities">The known service identities.</param>
        /// <param name="force">Forces the upgrade to take place, discarding any previously created settings.</param>
        void UpgradeSettings(IServiceSettingsManager manager, IEnumerable<ServiceIdentity> knownServiceIdentities, bool force = false);
    }
}
