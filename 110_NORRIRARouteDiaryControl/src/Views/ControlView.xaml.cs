using System.Windows.Controls;
using NORRIRA.RouteDiary.Control.ViewModels;

namespace NORRIRA.RouteDiary.Control.Views
{
    /// <summary>
    /// The route diary's control bar: library, connection and report, above the configuration view in use.
    /// </summary>
    public partial class ControlView : UserControl
    {
        public ControlView(ControlViewModel model)
        {
            InitializeComponent();
            DataContext = model;
            Loaded += (sender, args) => model.OnLoaded();
        }
    }
}
