/*
 * Wraps a WPF Bing Maps Map control behind IMapAdapter, turning viewport pixels into
 * latitude/longitude and back, moving and zooming the view, and switching between aerial and road
 * display. During view changes it raises PropertyChanged for Center and publishes
 * MapViewChangedEvent through the event aggregator, so bindings and other modules follow pans and
 * zooms. Geocoding builds a request URL from a resource template, loads the XML reply, and reads
 * the first point's latitude and longitude. Any failure on that path ends in a traced error and a
 * null result.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows;
using System.Xml;
using Microsoft.Maps.MapControl.WPF;
using Microsoft.Practices.Prism.Mvvm;
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.Core.Trace;
using NORRIRA.ImagePositioning.Common;
using NORRIRA.ImagePositioning.Common.Events;
using NORRIRA.ImagePositioning.MapModule.ViewModels;

namespace NORRIRA.ImagePositioning.MapModule.Utility
{
    public class BingMapAdapter : BindableBase, IMapAdapter
    {
        private readonly Map map;
        private readonly MapViewChangedEvent mapViewChangeEvent;

        [CLSCompliant(false)]
        public BingMapAdapter(Map map, IEventAggregator eventAggregator)
        {
            this.map = map;
            this.mapViewChangeEvent = eventAggregator.GetEvent<MapViewChangedEvent>();
            // Fires on every frame of an animated view change, so subscribers are notified
            // repeatedly during a pan or zoom, not just once at the end.
            this.map.ViewChangeOnFrame += this.OnViewChangeOnFrame;
        }

        public AbsolutePoint ScreenToAbsolute(ScreenPoint screenPoint)
        {
            var location = this.map.ViewportPointToLocation(screenPoint.ToPoint());
            return new AbsolutePoint(location.Latitude, location.Longitude);
        }

        public ScreenPoint AbsoluteToScreen(AbsolutePoint absolutePoint)
        {
            var point = this.map.LocationToViewportPoint(new Location(absolutePoint.Latitude, absolutePoint.Longitude));
            return new ScreenPoint(point.X, point.Y);
        }

        public UIElement UIElement
        {
            get { return this.map; }
        }

        public void ZoomTo(System.Collections.Generic.IEnumerable<AbsolutePoint> points)
        {
            var pointsForBoundingBox = points.Select(p => new Location(p.Latitude, p.Longitude));
            // The 50-pixel margin on every side keeps the outermost points inside the visible
            // area.
            this.map.SetView(pointsForBoundingBox, new Thickness(50));
        }

        public void CenterOn(AbsolutePoint point)
        {
            // Always zooms to level 16 no matter how far out the map was, keeping the current
            // heading.
            this.map.SetView(new Location(point.Latitude, point.Longitude), 16);
        }

        public async Task<AbsolutePoint> TryGeoCodeAsync(string address)
        {
            try
            {
                // The address and license key fill the template's first and second placeholders,
                // formatted with invariant culture.
                string request =
                    string.Format(CultureInfo.InvariantCulture,
                        Resources.GeoCodeRequestTemplate,
                        address,
                        MapViewModel.LicenseKey);

                XmlDocument response =
                    await this.GetXmlResponseAsync(request);

                var nsManager =
                    new XmlNamespaceManager(response.NameTable);
                // The prefixed XPath paths in the resources resolve only once this prefix is
                // mapped to the namespace URI.
                nsManager.AddNamespace(Resources.XmlNamespacePrefix, Resources.XmlNamespaceUri);

                XmlNodeList locationElements =
                    response.SelectNodes(Resources.GeoCodeLocationPath, nsManager);

                return ExtractLocation(locationElements, nsManager);
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Error, Resources.ErrorDuringGeoCoding, ex, address);
                return null;
            }
        }

        private async Task<XmlDocument> GetXmlResponseAsync(string request)
        {
            // The cast yields null for URLs whose scheme does not create an HttpWebRequest, and
            // the method then returns null.
            var webRequest = WebRequest.Create(request) as HttpWebRequest;

            XmlDocument result = null;
            if (webRequest != null)
            {
                using (var response = await webRequest.GetResponseAsync() as HttpWebResponse)
                {
                    // Only a 200 OK reply that has a stream is parsed; otherwise result stays
                    // null.
                    if (response != null && (response.StatusCode == HttpStatusCode.OK))
                    {
                        var xmlDoc = new XmlDocument();
                        var responseStream = response.GetResponseStream();
                        if (responseStream != null)
                        {
                            xmlDoc.Load(responseStream);
                            result = xmlDoc;
                        }
                    }
                }
            }

            return result;
        }

        private static AbsolutePoint ExtractLocation(XmlNodeList locationElements, XmlNamespaceManager nsManager)
        {
            // Only the first location element and its first geocode point are read; any later
            // matches are ignored.
            AbsolutePoint responseLocation = null;

            if (locationElements.Count > 0)
            {
                var geocodePointElements =
                    locationElements[0].SelectNodes(Resources.GeoCodePointPath, nsManager);

                if (geocodePointElements != null && geocodePointElements.Count > 0)
                {
                    var latitudeNode =
                        geocodePointElements[0].SelectSingleNode(Resources.LatitudePath, nsManager);

                    var longitudeNode =
                        geocodePointElements[0].SelectSingleNode(Resources.LongitudePath, nsManager);

                    // A missing node becomes an empty string, which fails TryParse below and
                    // leaves the result null.
                    var latitude =
                        latitudeNode != null
                            ? latitudeNode.InnerText
                            : string.Empty;

                    var longitude =
                        longitudeNode != null
                            ? longitudeNode.InnerText
                            : string.Empty;

                    double lat;
                    // Invariant Float parsing accepts "47.61" but rejects "47,61". Both values
                    // must parse before a point is created.
                    if (double.TryParse(latitude, NumberStyles.Float, CultureInfo.InvariantCulture, out lat))
                    {
                        double lon;
                        if (double.TryParse(longitude, NumberStyles.Float, CultureInfo.InvariantCulture, out lon))
                            responseLocation = new AbsolutePoint(lat, lon);
                    }
                }
            }

            return responseLocation;
        }

        private void OnViewChangeOnFrame(object sender, MapEventArgs mapEventArgs)
        {
            // Center is computed from map.Center on each read, so its change must be raised by
            // hand on every frame.
            this.OnPropertyChanged(() => this.Center);
            this.mapViewChangeEvent.Publish(new MapViewChangedEventArguments());
        }

        public AbsolutePoint Center
        {
            get
            {
                var center = this.map.Center;
                return new AbsolutePoint(center.Latitude, center.Longitude);
            }
        }

        public MapDisplayMode Mode
        {
            get
            {
                // Any mode that is not AerialMode, including a custom one, is reported as Road.
                return this.map.Mode is AerialMode ? MapDisplayMode.Aerial : MapDisplayMode.Road;
            }
            set
            {
                // Without a network connection the assignment is silently ignored and the current
                // mode stays.
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    // The true argument asks for aerial imagery with labels.
                    this.map.Mode = value == MapDisplayMode.Aerial ? (MapMode)new AerialMode(true) : new RoadMode();    
                }
            }
        }
    }
}
