/*
 * A one-way WPF value converter that turns a collection of track pairs into polylines positioned
 * in map viewport pixels. Each track becomes one polyline whose points are its positions converted
 * by the assigned map control, and positions the map cannot place are skipped. Map must be set
 * before Convert is called.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Shapes;
using Microsoft.Maps.MapControl.WPF;
using Location = Microsoft.Maps.MapControl.WPF.Location;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class TrackToLine : IValueConverter
    {
        private Style lineStyle;

        internal Map Map { get; set; }

        public Style LineStyle
        {
            get { return this.lineStyle; }
            set { this.lineStyle = value; }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#", Justification = "Prism framework will generate errors if the object does not exist.")] 
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var lines = new List<Polyline>();
            
            // Any other value type, or null, yields an empty list rather than an error.
            var tracks = value as ObservableCollection<TrpTrackPair>;
            if(tracks != null)
            {
                foreach(var track in tracks)
                {
                    var line = new Polyline { Style = this.LineStyle, ToolTip = track.TrpInfo.TrpPath.Name };
                    foreach (var trackPositions in track.Track)
                    {
                        Point p;
                        // Points are screen coordinates for the map view at conversion time, so
                        // they follow later panning or zooming only if Convert runs again.
                        if (this.Map.TryLocationToViewportPoint(new Location(trackPositions.Latitude.DecimalDegreeWithDirection, trackPositions.Longitude.DecimalDegreeWithDirection), out p))
                            line.Points.Add(new Point(p.X,p.Y));
                    }
                    // A track with no placeable positions still adds an empty polyline.
                    lines.Add(line);
                }
            }
            return lines;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#")] 
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way binding is supported; converting back always throws.
            throw new NotSupportedException();
        }
    }
}
