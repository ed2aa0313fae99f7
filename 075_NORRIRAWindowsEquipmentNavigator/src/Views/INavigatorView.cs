using NORRIRA.Windows.EquipmentNavigatorModule.ViewModels;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Views
{
    /// <summary>
    /// The equipment navigator's view, shown in the shell's region, over the model that its presenter hands it
    /// (written from its callers: the module registers NavigatorView as it, and shows NavigatorPresenter's View).
    /// </summary>
    internal interface INavigatorView
    {
        NavigatorPresentationModel Model { get; set; }
    }
}
