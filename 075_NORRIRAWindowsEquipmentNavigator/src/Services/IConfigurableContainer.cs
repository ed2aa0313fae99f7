using System.Collections.Generic;
using NORRIRA.Configuration;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    /// <summary>
    /// Items that a properties dialog lists for selection, read when it opens and saved on OK (written from its
    /// callers: DisableDetectConfigurationModel and DetectorPropertiesDialog).
    /// </summary>
    public interface IConfigurableContainer
    {
        List<ISelectable> Items { get; }

        void Initialize();

        void Save();
    }
}
