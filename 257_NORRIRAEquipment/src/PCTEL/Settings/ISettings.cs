/*
 * Settings that carry a settable ISettingsHelper, used for option capability checks.
 */
namespace NORRIRA.Equipment.PCTEL.Settings
{
    public interface ISettings
    {
        ISettingsHelper SettingsHelper { get; set; }
    }
}
