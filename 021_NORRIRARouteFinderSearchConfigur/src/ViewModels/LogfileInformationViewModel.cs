/*
 * Shows the tracks of the currently selected logfiles and zooms a map to cover them. On each
 * LogfileSelectionChangedEvent, the Tracks collection is rebuilt from the selections that have a
 * non-empty track. All their positions are gathered into one polygon, and the map view is set to
 * that polygon's bounding box. If the map has not loaded yet, the view is applied later from a
 * one-shot Loaded handler. Map must be assigned before the first event arrives, because it is used
 * without a null check.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    using Common.Events;
    using Microsoft.Practices.Prism.PubSubEvents;
    using Microsoft.Practices.Prism.Mvvm;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business.Positioning;
    using Microsoft.Maps.MapControl.WPF;
    using System.Windows;
    using System;

    public class LogfileInformationViewModel : BindableBase
    {
        private readonly LogfileSelectionChangedEvent logfileSelectionChangedEvent;
        private ObservableCollection<GeographicalPosition> positions;

        public LogfileInformationViewModel(IEventAggregator eventAggregator)
        {
            this.Positions = new ObservableCollection<GeographicalPosition>();
            this.Tracks = new ObservableCollection<TrpTrackPair>();
            this.logfileSelectionChangedEvent = eventAggregator.GetEvent<LogfileSelectionChangedEvent>();

            this.logfileSelectionChangedEvent.Subscribe(args =>
            {
                this.Tracks.Clear();
                GeographicalPolygon aa = new GeographicalPolygon();

                foreach (var trpInfo in args.CurrentSelection)
                {
                    var track01 = trpInfo.Track;

                    // A logfile with an empty track adds neither a pair nor positions, so a
                    // selection made only of empty tracks leaves the map view unchanged.
                    if (!track01.Any()) continue;
                    
                   this.Tracks.Add(new TrpTrackPair(trpInfo, track01));

                   foreach (GeographicalPosition geographicalPosition in track01)
                   {
                       aa.AddGeographicalPositionWithoutValidating(geographicalPosition);
                   }
                }

                if (this.Tracks.Any())
                {
                    // The box's northwest and southeast corners span every collected position and
                    // give the rectangle passed to SetView.
                    GeographicalBox bb = aa.BoundingBox;

                    var nw = GeographicalPositionToLocation(bb.NorthwestPosition);
                    var se = GeographicalPositionToLocation(bb.SoutheastPosition);

                    if (this.Map.IsLoaded)
                    {
                        this.Map.SetView(new LocationRect(nw, se));
                    }
                    else
                    {
                        // The handler removes itself after its first run, so later loads do not
                        // reset the view. It uses the nw and se values captured from this event.
                        RoutedEventHandler loaded = null;
                        loaded = (sender, eventArgs) =>
                        {
                            this.Map.SetView(new LocationRect(nw, se));
                            this.Map.Loaded -= loaded;
                        };
                        this.Map.Loaded += loaded;
                    }
                }
                // Tracks is cleared and refilled rather than replaced, so this notification
                // prompts bindings on the property to refresh.
                OnPropertyChanged(()=>this.Tracks);
            });
        }

        public ObservableCollection<GeographicalPosition> Positions
        {
            get
            {
                return this.positions;
            }
            set
            {
                this.SetProperty(ref this.positions, value);
            }
        }

        public ObservableCollection<TrpTrackPair> Tracks { get; set; }

        internal Map Map { get; set; }

        internal void RaiseTrackChange()
        {
            this.OnPropertyChanged(() => this.Tracks);
        }
        
        private static Location GeographicalPositionToLocation(GeographicalPosition geographicalPosition)
        {
            return new Location(geographicalPosition.Latitude.DecimalDegreeWithDirection, geographicalPosition.Longitude.DecimalDegreeWithDirection);
        }
    }
}
