/*
 * Turns a geographical polygon into a map image URI by asking the Bing Maps Imagery Service for a
 * static road map centred on the polygon's bounding box, with one pushpin per polygon position.
 * GetUri builds the request, calls the service client synchronously and substitutes a packaged
 * placeholder image when anything throws. OnGetUri only forwards to GetUri so the base value
 * converter can use it.
 */
using System;
using System.Linq;
using NORRIRA.Business.Positioning;
using NORRIRA.Windows.RouteNavigatorModule.BingMaps;

namespace NORRIRA.Windows.RouteNavigatorModule.Converters
{
    public class RegionToBingMapUriConverter : RegionToMapUriConverter
    {
        protected override Uri OnGetUri(GeographicalPolygon poly)
        {
            return GetUri(poly);
        }

        internal static Uri GetUri(GeographicalPolygon poly)
        {
            const string AppId = "YOUR_BING_MAPS_APP_ID";
            
            // The image size is fixed at 300 by 200 pixels, the same size the Google converter
            // requests.
            var request = new MapUriRequest
            {
                Credentials = new Credentials { ApplicationId = AppId },
                Center = new Location
                {
                    Latitude = poly.BoundingBox.CenterPoint.Latitude.DecimalDegreeWithDirection, 
                    Longitude = poly.BoundingBox.CenterPoint.Longitude.DecimalDegreeWithDirection
                },
                Options = new MapUriOptions
                {
                    ImageSize = new SizeOfint
                    {
                        Height = 200,
                        Width = 300
                    },
                    Style = MapStyle.Road,
                },
                Pushpins = GetPushPins(poly.Positions)
            };
            
            Uri image;

            try
            {
                // The client is disposed after each call by the using block, so every conversion
                // opens a new client.
                using (var serviceClient = new ImageryServiceClient())
                {
                    var mapUriRequest = serviceClient.GetMapUri(request);
                    image = new Uri(mapUriRequest.Uri);
                }
            }
            catch
            {
                // The bare catch covers both a failed service call and a returned string that is
                // not a valid URI, and this packaged resource is used in either case.
                image = new Uri("pack://application:,,,/NORRIRA.Windows.RouteNavigatorModule;component/Resources/map_not_available.jpg");
            }

            return image;
        }

        /// <summary>
        /// Maps each position to a pushpin in the same order, keeping altitude in metres and using
        /// 0 when the altitude has no value.
        /// </summary>
        private static Pushpin[] GetPushPins(System.Collections.Generic.ICollection<GeographicalPosition> positions)
        {
            return positions
                .Select(pos => new Pushpin
                    {
                        Location =
                            new Location
                                {
                                    Latitude = pos.Latitude.DecimalDegreeWithDirection,
                                    Longitude = pos.Longitude.DecimalDegreeWithDirection,
                                    Altitude = pos.Altitude.Meters ?? 0
                                }
                    }).ToArray();
        }
    }
}
