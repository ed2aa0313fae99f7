// Stand-in for the Bing Maps WPF control (not served): a map that keeps a center and a zoom level and converts
// between viewport points and locations by the Web Mercator projection that Bing Maps uses. It draws no tiles.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Microsoft.Maps.MapControl.WPF
{
    /// <summary>A geographical location in decimal degrees.</summary>
    public class Location
    {
        public Location()
        {
        }

        public Location(double latitude, double longitude)
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    /// <summary>A rectangle of locations, given by its northwest and southeast corners.</summary>
    public class LocationRect
    {
        public LocationRect(Location northwest, Location southeast)
        {
            this.Northwest = northwest;
            this.Southeast = southeast;
        }

        public Location Northwest { get; private set; }

        public Location Southeast { get; private set; }
    }

    /// <summary>How the map is shown.</summary>
    public abstract class MapMode
    {
    }

    /// <summary>Aerial imagery, with or without labels.</summary>
    public class AerialMode : MapMode
    {
        public AerialMode()
        {
        }

        public AerialMode(bool labels)
        {
            this.Labels = labels;
        }

        public bool Labels { get; set; }
    }

    /// <summary>The road map.</summary>
    public class RoadMode : MapMode
    {
    }

    /// <summary>Arguments of the map's view change events.</summary>
    public class MapEventArgs : EventArgs
    {
    }

    /// <summary>The map control.</summary>
    public class Map : Control
    {
        private const double TileSize = 256d;
        private const double MinZoomLevel = 1d;
        private const double MaxZoomLevel = 21d;
        private const double MaxLatitude = 85.05112878;

        private Location center = new Location(0d, 0d);
        private double zoomLevel = MinZoomLevel;
        private MapMode mode = new RoadMode();

        /// <summary>Raised each time the view (center or zoom level) has changed.</summary>
        public event EventHandler<MapEventArgs> ViewChangeOnFrame;

        /// <summary>Raised when a change of the view (center or zoom level) has ended.</summary>
        public event EventHandler<MapEventArgs> ViewChangeEnd;

        /// <summary>Whether the map would fetch its tiles over HTTPS; this stand-in fetches none.</summary>
        public static bool UseHttps { get; set; }

        public Location Center
        {
            get { return this.center; }
            set { this.SetView(value, this.zoomLevel); }
        }

        public double ZoomLevel
        {
            get { return this.zoomLevel; }
            set { this.SetView(this.center, value); }
        }

        public MapMode Mode
        {
            get { return this.mode; }
            set { this.mode = value ?? new RoadMode(); }
        }

        public void SetView(Location location, double zoom)
        {
            this.center = new Location(location.Latitude, location.Longitude);
            this.zoomLevel = Math.Max(MinZoomLevel, Math.Min(MaxZoomLevel, zoom));
            this.OnViewChangeOnFrame();
        }

        /// <summary>Shows all locations with the given margin (in viewport pixels) around them, at the largest zoom level that holds them.</summary>
        public void SetView(IEnumerable<Location> locations, Thickness margin)
        {
            List<Point> points = locations.Select(l => ToWorld(l, 0d)).ToList();
            if (points.Count == 0)
            {
                return;
            }

            double left = points.Min(p => p.X), right = points.Max(p => p.X);
            double top = points.Min(p => p.Y), bottom = points.Max(p => p.Y);
            double width = Math.Max(1d, this.ViewportSize.Width - margin.Left - margin.Right);
            double height = Math.Max(1d, this.ViewportSize.Height - margin.Top - margin.Bottom);

            double zoom = MaxZoomLevel;
            if (right - left > 0d || bottom - top > 0d)
            {
                double scale = Math.Min(
                    right - left > 0d ? width / (right - left) : double.MaxValue,
                    bottom - top > 0d ? height / (bottom - top) : double.MaxValue);
                zoom = Math.Log(scale, 2d);
            }

            this.SetView(FromWorld(new Point((left + right) / 2d, (top + bottom) / 2d), 0d), zoom);
        }

        /// <summary>Shows the rectangle, at the largest zoom level that holds it.</summary>
        public void SetView(LocationRect boundingRectangle)
        {
            this.SetView(new[] { boundingRectangle.Northwest, boundingRectangle.Southeast }, new Thickness(0d));
        }

        /// <summary>The viewport point of a location; every location has one in the Web Mercator projection.</summary>
        public bool TryLocationToViewportPoint(Location location, out Point viewportPoint)
        {
            viewportPoint = this.LocationToViewportPoint(location);
            return true;
        }

        public Location ViewportPointToLocation(Point viewportPoint)
        {
            Point centerPixel = ToWorld(this.center, this.zoomLevel);
            Size size = this.ViewportSize;
            return FromWorld(
                new Point(centerPixel.X + viewportPoint.X - size.Width / 2d, centerPixel.Y + viewportPoint.Y - size.Height / 2d),
                this.zoomLevel);
        }

        public Point LocationToViewportPoint(Location location)
        {
            Point centerPixel = ToWorld(this.center, this.zoomLevel);
            Point pixel = ToWorld(location, this.zoomLevel);
            Size size = this.ViewportSize;
            return new Point(pixel.X - centerPixel.X + size.Width / 2d, pixel.Y - centerPixel.Y + size.Height / 2d);
        }

        protected virtual void OnViewChangeOnFrame()
        {
            var handler = this.ViewChangeOnFrame;
            if (handler != null)
            {
                handler(this, new MapEventArgs());
            }

            var end = this.ViewChangeEnd;
            if (end != null)
            {
                end(this, new MapEventArgs());
            }
        }

        private Size ViewportSize
        {
            get
            {
                double width = double.IsNaN(this.Width) ? this.ActualWidth : this.Width;
                double height = double.IsNaN(this.Height) ? this.ActualHeight : this.Height;
                return new Size(width, height);
            }
        }

        private static Point ToWorld(Location location, double zoom)
        {
            double size = TileSize * Math.Pow(2d, zoom);
            double latitude = Math.Max(-MaxLatitude, Math.Min(MaxLatitude, location.Latitude));
            double sinLatitude = Math.Sin(latitude * Math.PI / 180d);
            double x = (location.Longitude + 180d) / 360d;
            double y = 0.5d - Math.Log((1d + sinLatitude) / (1d - sinLatitude)) / (4d * Math.PI);
            return new Point(x * size, y * size);
        }

        private static Location FromWorld(Point pixel, double zoom)
        {
            double size = TileSize * Math.Pow(2d, zoom);
            double x = pixel.X / size - 0.5d;
            double y = 0.5d - pixel.Y / size;
            double latitude = 90d - 360d * Math.Atan(Math.Exp(-y * 2d * Math.PI)) / Math.PI;
            return new Location(latitude, 360d * x);
        }
    }
}
