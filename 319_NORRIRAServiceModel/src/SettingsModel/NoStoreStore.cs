/*
 * A settings store that keeps nothing: both single loads return the type's default value, the list
 * load returns an empty sequence, saving and upgrading do nothing, and removal reports success.
 */
namespace NORRIRA.ServiceModel.SettingsModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Configuration.SettingsModel;

    public class NoStoreStore : ISettingsStore
    {
        public SettingsParametersContainer Load(Guid parameterSetIdentity)
        {
            return default(SettingsParametersContainer);
        }

        public IEnumerable<SettingsParametersContainer> Load(string settingsTypeIdentity = null)
        {
            return Enumerable.Empty<SettingsParametersContainer>();
        }

        public SettingsParametersContainer LoadDefault(string settingsTypeIdentity)
        {
            return default(SettingsParametersContainer);
        }

        public void Save(IEnumerable<SettingsParametersContainer> parameters)
        {
        }

        public bool TryRemove(Guid parameterSetIdentity)
        {
            // Returns true for any identity, whether or not it was ever saved, so callers always
            // see the removal as done.
            return true;
        }

        public void Upgrade()
        {
        }
    }
}
