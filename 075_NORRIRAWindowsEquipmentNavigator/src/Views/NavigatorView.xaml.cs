using System.Windows.Controls;
using NORRIRA.Windows.EquipmentNavigatorModule.ViewModels;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Views
{
    /// <summary>
    /// The equipment navigator's view (written from its callers; its layout is plain): the detection commands and
    /// status, and the connected providers with their state and commands.
    /// </summary>
    internal partial class NavigatorView : UserControl, INavigatorView
    {
        private NavigatorPresentationModel model;

        public NavigatorView()
        {
            this.InitializeComponent();
        }

        public NavigatorPresentationModel Model
        {
            get { return this.model; }
            set { this.DataContext = this.model = value; }
        }
    }
}
