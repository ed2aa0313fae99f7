using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    /// <summary>
    /// The navigator's dialogs (written from its callers, the navigator's view models).
    /// </summary>
    internal interface IDialogService
    {
        void ShowDetectorPropertiesDialog();

        void ShowPropertiesDialog(IServiceProvider serviceProvider);

        void ShowPropertiesDialog(IService service);

        bool HasAdditionDialog(IAddition addition);

        void ShowAdditionDialog(IAddition addition, string name);
    }
}
