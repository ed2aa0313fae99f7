using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using NORRIRA.Domain.Route;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Route.Position.Parsers;

namespace NORRIRA.Route.Position
{
    /// <summary>
    /// Gpx Writer
    /// </summary>
    public class GpxWriter : IWaypointWriter
    {
        #region ' *** Properties ***

        /// <summary>
        /// Gets or sets the type of the gpx.
        /// </summary>
        /// <value>The type of the gpx.</value>
        private WaypointType GpxType { get; set; }

        #endregion '

        public GpxWriter(WaypointType gpxType)
        {
            this.GpxType = gpxType;
        }

        /// <summary>
        /// Writes the specified waypoint set.
        /// </summary>
        /// <param name="waypointSet">The waypoint set.</param>
        /// <param name="targetStream">The target stream.</param>
        public void Write(IWaypointSet waypointSet, Stream targetStream)
        {
            var serializer = new XmlSerializer(typeof(gpxType));
            var gpxRootData = new gpxType
            {
                creator = "NORRIRA vNext",
                version = "1.1"
            };

            switch (this.GpxType)
            {
                case WaypointType.Route:
                    HandleRoute(waypointSet, gpxRootData);
                    break;
                case WaypointType.Track:
                    HandleTrack(waypointSet, gpxRootData);
                    break;
            }

            serializer.Serialize(targetStream, gpxRootData);
        }

        /// <summary>
        /// Handles the when GPX type is "Track".
        /// </summary>
        /// <param name="waypointSet">The waypoint set.</param>
        /// <param name="gpxRootData">The gpx root data.</param>
        private static void HandleTrack(IWaypointSet waypointSet, gpxType gpxRootData)
        {
            var tracks = new List<trkType>();

            foreach (IWaypointGroup waypointGroup in waypointSet.WaypointGroups)
            {
                var track = CreateTrack(waypointGroup);
                var trackSegment = new trksegType();
                var trackSegments = new List<trksegType>();
                List<wptType> gpxWaypointList = CreateWaypoints(waypointGroup);

                trackSegment.Waypoints = gpxWaypointList.ToArray();
                trackSegments.Add(trackSegment);
                track.TrackSegments = trackSegments.ToArray();
                tracks.Add(track);
            }

            gpxRootData.Tracks = tracks.ToArray();
        }

        /// <summary>
        /// Handles the when GPX type is "Route".
        /// </summary>
        /// <param name="waypointSet">The waypoint set.</param>
        /// <param name="gpxRootData">The gpx root data.</param>
        private static void HandleRoute(IWaypointSet waypointSet, gpxType gpxRootData)
        {
            var routeryItems = new List<rteType>();

            foreach (var waypointGroup in waypointSet.WaypointGroups)
            {
                var gpxRoute = CreateRoute(waypointGroup);
                List<wptType> gpxWaypointList = CreateWaypoints(waypointGroup);

                gpxRoute.Waypoints = gpxWaypointList.ToArray();
                routeryItems.Add(gpxRoute);
            }

            gpxRootData.Routes = routeryItems.ToArray();
        }

        /// <summary>
        /// Creates the route.
        /// </summary>
        /// <param name="waypointGroup">The waypoint group.</param>
        /// <returns></returns>
        private static rteType CreateRoute(IWaypointGroup waypointGroup)
        {
            return new rteType()
            {
                name = waypointGroup.Name
            };
        }

        /// <summary>
        /// Creates the waypoints.
        /// </summary>
        /// <param name="waypointGroup">The waypoint group.</param>
        /// <returns></returns>
        private static List<wptType> CreateWaypoints(IWaypointGroup waypointGroup)
        {
            return waypointGroup.Waypoints
                .Select(CreateGpxWaypoint)
                .Where(wpt => wpt != null)
                .ToList();
        }

        /// <summary>
        /// Creates the track.
        /// </summary>
        /// <param name="waypointGroup">The waypoint group.</param>
        /// <returns></returns>
        private static trkType CreateTrack(IWaypointGroup waypointGroup)
        {
            return new trkType() { name = waypointGroup.Name };
        }

        /// <summary>
        /// Creates the GPX waypoint.
        /// </summary>
        /// <param name="waypoint">The waypoint.</param>
        /// <returns></returns>
        private static wptType CreateGpxWaypoint(IWaypoint waypoint)
        {
            var geographicalPosition = waypoint.Position as GeographicalPosition;
            if (geographicalPosition == null) // Invalid values will be ignored.
            {
                return null;
            }

            var gpxWaypoint = new wptType()
            {
                lat = (decimal)geographicalPosition.Latitude.DecimalDegreeWithDirection,
                lon = (decimal)geographicalPosition.Longitude.DecimalDegreeWithDirection
            };

            if (geographicalPosition.Altitude != Altitude.InvalidValue)
            {
                var altitude = geographicalPosition.Altitude.Meters;
                if (altitude.HasValue)
                {
                    gpxWaypoint.geoidheight = (decimal)altitude.Value;
                    gpxWaypoint.geoidheightSpecified = true;
                }
            }

            if (waypoint.UtcTime != UtcTime.MinValue)
            {
                gpxWaypoint.time = waypoint.UtcTime.Time;
                gpxWaypoint.timeSpecified = true;
            }

            gpxWaypoint.name = waypoint.Identity.ToString();
            return gpxWaypoint;
        }
    }
}
