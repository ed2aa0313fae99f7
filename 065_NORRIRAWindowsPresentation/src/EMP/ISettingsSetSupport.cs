/*
 * Declares the contract a settings view implements to display, expose and bind a persistent
 * settings set.
 */
using NORRIRA.Configuration;

namespace NORRIRA.Windows.Presentation.EMP
{
    public interface ISettingsSetSupport
    {
        void ShowCurrentSet(PersistentSettingsSet set);
        PersistentSettingsSet Settings { get; }
        void BindSettingsData(PersistentSettingsSet set);
    }
}
