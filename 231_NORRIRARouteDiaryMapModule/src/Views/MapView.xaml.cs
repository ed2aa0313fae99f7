using System.Windows.Controls;
using NORRIRA.RouteDiary.Common;
using NORRIRA.RouteDiary.MapModule.Controls;

namespace NORRIRA.RouteDiary.MapModule.Views
{
    /// <summary>
    /// The route map: the positions of the route diary drawn as a line over the map.
    /// </summary>
    public partial class MapView : UserControl
    {
        public MapView(IRouteDiaryManager routeDiaryManager)
        {
            InitializeComponent();
            var converter = new BingMapsPositionConverter(map);
            map.ViewChangeOnFrame += (sender, args) => converter.RaisePositionsUpdated(UpdateType.Progress);
            route.PositionConverter = converter;
            DataContext = routeDiaryManager.Storage;
        }
    }
}
