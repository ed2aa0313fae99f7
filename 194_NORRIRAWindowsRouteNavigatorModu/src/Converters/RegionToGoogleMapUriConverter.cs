/*
 * Builds a Google Static Maps URL for a geographical polygon locally, without any service call.
 * The URL asks for a 300x200 road map centred on the bounding box, with tiny red markers labelled
 * 0 at each position of the bounding box. GetCorners supplies the marker locations.
 */
using System;
using System.Globalization;
using System.Text;
using NORRIRA.Business.Positioning;

namespace NORRIRA.Windows.RouteNavigatorModule.Converters
{
    public class RegionToGoogleMapUriConverter : RegionToMapUriConverter
    {
        private const string RequestUrl = "http://maps.google.com/maps/api/staticmap?";
        private const string CenterQuery = "center={0},{1}";
        private const string ZoomQuery = "&zoom={0}";
        private const string SizeQuery = "&size={0}x{1}";
        private const string RoadMapType = "&maptype=roadmap";
        private const string LatLongPair = "|{0},{1}";
        private const string MarkersQuery = "&markers=color:{0}|label:{1}|size:{2}";
        private const string SensorQuery = "&sensor=false";

        protected override Uri OnGetUri(GeographicalPolygon poly)
        {
            return GetUri(poly);
        }

        internal static Uri GetUri(GeographicalPolygon poly)
        {
            var sb = new StringBuilder();
            sb.Append(RequestUrl);

            // Invariant culture keeps the decimal separator a dot, so a latitude such as 59.91 is
            // not written as 59,91 under a comma culture.
            sb.AppendFormat(
                CultureInfo.InvariantCulture,
                CenterQuery,
                poly.BoundingBox.CenterPoint.Latitude.DecimalDegreeWithDirection,
                poly.BoundingBox.CenterPoint.Longitude.DecimalDegreeWithDirection);

            sb.AppendFormat(SizeQuery, 300, 200);

            sb.Append(RoadMapType);

            // The markers parameter ends without a separator because GetCorners prefixes every
            // location with a pipe, giving for example
            // markers=color:red|label:0|size:tiny|59.9,10.7|59.8,10.6.
            sb.AppendFormat(
            MarkersQuery,
                "red",
                "0",
                "tiny");
            sb.Append(GetCorners(poly.BoundingBox));

            sb.Append(SensorQuery);
            return new Uri(sb.ToString());
        }

        private static string GetCorners(GeographicalPolygon poly)
        {
            var sb = new StringBuilder();
            foreach (var p in poly.Positions)
            {
                sb.AppendFormat(CultureInfo.InvariantCulture, LatLongPair, p.Latitude.DecimalDegreeWithDirection, p.Longitude.DecimalDegreeWithDirection);
            }
            return sb.ToString();
        }
    }
}
