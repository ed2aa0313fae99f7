/*
 * Shows log file information next to a map; the model-taking constructor links MainMap to a track
 * resource and to the view model, and makes every map view or size change ask the model to raise a
 * track change.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Maps.MapControl.WPF;
using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    public partial class LogfileInformationView :UserControl
    {
        public LogfileInformationViewModel Model
        {
            get
            {
                return DataContext as LogfileInformationViewModel;
            }
            set
            {
                DataContext = value;
            }
        }

        public LogfileInformationView()
        {
            // Skips all the map wiring, so this instance never forwards map changes to a model.
            InitializeComponent();
        }

        public LogfileInformationView(LogfileInformationViewModel model)
        {
            // A static setting that affects every Map, set before InitializeComponent creates
            // MainMap.
            Microsoft.Maps.MapControl.WPF.Map.UseHttps = true;
            Model = model;
            InitializeComponent();
            // If I was not lazy I would put the resource into the view model and avoid
            // all this dangling ugliness.

            TrackToLine caldario = (TrackToLine)Resources["TrackTest"];
            // The TrackTest resource must exist and be a TrackToLine; it draws on the same map the
            // model receives.
            caldario.Map = MainMap;

            // These handlers read Model when they fire, so they use whatever view model
            // DataContext holds at that moment.
            MainMap.ViewChangeEnd +=
                delegate(object sender, MapEventArgs args)
                {
                    Model.RaiseTrackChange();
                };

            MainMap.SizeChanged +=
                delegate(object sender, SizeChangedEventArgs args)
                {
                    Model.RaiseTrackChange();
                };

            Model.Map = MainMap;
        }
    }
}
