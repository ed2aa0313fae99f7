/*
 * Declares a settings contract that exposes a replaceable helper for module capability checks.
 */
namespace NORRIRA.Equipment.Garterio.Settings
{
    public interface ISettings
    {
        ISettingsHelper SettingsHelper { get; set; }
    }
}
