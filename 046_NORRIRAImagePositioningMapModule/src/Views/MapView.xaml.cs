using System.Windows.Controls;
using NORRIRA.ImagePositioning.MapModule.ViewModels;

namespace NORRIRA.ImagePositioning.MapModule.Views
{
    /// <summary>
    /// The map view that the module registers with the map region (written from its caller, the module,
    /// which stood nowhere): it hands its map to the view model, which backs the image reference manager with it.
    /// </summary>
    public partial class MapView : UserControl
    {
        public MapView()
        {
            InitializeComponent();
        }

        public MapView(MapViewModel model)
            : this()
        {
            DataContext = Model = model;
            model.InitializeMap(this.map);
        }

        public MapViewModel Model
        {
            get;
            set;
        }
    }
}
