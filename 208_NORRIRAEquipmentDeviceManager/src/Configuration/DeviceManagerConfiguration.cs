/*
 * Exposes the location-paths-required flag from a configuration section that is loaded once, when
 * this type is first used, and then held for the life of the process.
 */
using NORRIRA.Equipment.DeviceManager.Settings;

namespace NORRIRA.Equipment.DeviceManager.Configuration
{
    internal class DeviceManagerConfiguration
    {
        private static readonly DeviceManagerConfigurationSection DeviceManagerConfigurationSection =
            DeviceManagerConfigurationSection.CreateConfigurationSection();

        internal static bool IsLocationPathsRequired
        {
            get { return DeviceManagerConfigurationSection.IsLocationPathsRequired; }
        }
    }
}
