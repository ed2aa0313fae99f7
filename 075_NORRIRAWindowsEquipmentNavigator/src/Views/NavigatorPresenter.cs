using NORRIRA.Windows.EquipmentNavigatorModule.ViewModels;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Views
{
    /// <summary>
    /// Joins the navigator's view and its presentation model, both made by the container (written from its caller,
    /// the module, which puts the View into the equipment navigator region).
    /// </summary>
    internal class NavigatorPresenter
    {
        public NavigatorPresenter(INavigatorView view, NavigatorPresentationModel model)
        {
            this.View = view;
            this.View.Model = model;
        }

        public INavigatorView View { get; private set; }
    }
}
