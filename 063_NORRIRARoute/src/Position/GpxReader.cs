/*
 * Reads a GPX XML stream into a waypoint set, taking either its routes or its tracks according to
 * the waypoint type given to the constructor. Read deserializes the whole stream and turns each
 * route or track into a named waypoint group, then wraps the groups in one set. CreateWaypoint
 * converts each point's coordinates, geoid height, name and time into a domain waypoint. A failed
 * deserialization is traced and rethrown, and a document with nothing matching gives null.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using NORRIRA.Business.Positioning;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Route;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Position.Parsers;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Route.Position
{
    /// <summary>
    /// Gpx Reader
    /// </summary>
    public class GpxReader : IWaypointReader
    {
        #region ' *** Properties ***
        /// <summary>
        /// Gets or sets the type of the gpx.
        /// </summary>
        /// <value>The type of the gpx.</value>
        private WaypointType GpxType { get; set; }
        #endregion'

        #region ' *** Constructor ***
        public GpxReader(WaypointType gpxType)
        {
            GpxType = gpxType;
        }
        #endregion'

        #region ' *** Methods ***
        /// <summary>
        /// Reads a waypoint set from the specified gpx stream.
        /// </summary>
        /// <param name="sourceStream">The gpx stream.</param>
        /// <returns></returns>
        public IWaypointSet Read(Stream sourceStream)
        {
            // Stays null when the document deserializes to null, when the chosen list is null, or
            // when the type is neither Route nor Track, so callers can get null instead of an
            // empty set.
            IWaypointSet WaypointSet = null;

            try
            {
                var xmlserializer = new XmlSerializer(typeof(gpxType));
                var gpxData = xmlserializer.Deserialize(sourceStream) as gpxType;

                if (gpxData != null)
                {
                    if (GpxType == WaypointType.Route && gpxData.RouteList != null)
                    {
                        // The extension check is made once for the whole document, so every route
                        // in it uses the same conversion path.
                        var isGpxExtension = GpxExtensionHelper.IsGpxExtension(gpxData);

                        var waypointGroupList = gpxData.RouteList
                            .Select(route => new
                            {
                                route, 
                                waypoints = isGpxExtension ?
                                    GpxExtensionHelper.CreateWaypoints(route.WaypointList) :
                                    CreateWaypoints(route.WaypointList)
                            })
                            .Select(a => new WaypointGroup(a.waypoints, a.route.name))
                            .ToList();
                        WaypointSet = new WaypointSet(waypointGroupList);
                    }
                    else if (GpxType == WaypointType.Track && gpxData.TrackList != null)
                    {
                        // Tracks with no segments are skipped, and only the first segment of each
                        // track is read. For example, a track with segments of 10 and 5 points
                        // yields one group of 10 waypoints.
                        var waypointGroupList = gpxData.TrackList
                            .Where(track => track.TrackSegments.Length > 0)
                            .Select(track => new { track, trackSegment = track.TrackSegments[0] })
                            .Select(a => new { a, waypoints = CreateWaypoints(a.trackSegment.WaypointList) })
                            .Select(a => new WaypointGroup(a.waypoints, a.a.track.name))
                            .ToList();
                        WaypointSet = new WaypointSet(waypointGroupList);
                    }

                }
            }
            catch (InvalidOperationException ex) // Deserialization is failed
            {
                Tracer.Write(TraceCategory.Other, TraceEventType.Error, "Failed to deserialize gpx file.", ex.ToString());
                // XmlSerializer reports malformed XML as InvalidOperationException. The full
                // exception text is logged, then rethrown wrapped, with the original as the inner
                // exception.
                throw new InvalidOperationException("Failed to deserialize gpx file.", ex);
            }

            return WaypointSet;
        }

        /// <summary>
        /// Creates the waypoints.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>list of Waypoint</returns>
        private static IEnumerable<Waypoint> CreateWaypoints(IEnumerable<wptType> source)
        {
            // ToList builds the waypoints now, so each group holds a finished list rather than a
            // deferred query over the source array.
            return source.Select(CreateWaypoint).ToList();
        }

        /// <summary>
        /// Creates the waypoint.
        /// </summary>
        /// <param name="gpxWaypoint">The GPX waypoint.</param>
        /// <returns></returns>
        private static Waypoint CreateWaypoint(wptType gpxWaypoint)
        {
            var latitude = new Latitude((double)gpxWaypoint.lat);
            var longitude = new Longitude((double)gpxWaypoint.lon);
            // The altitude comes from geoidheight, in meters, and is read only when its Specified
            // flag is set. Otherwise the position has no altitude.
            var altitude = gpxWaypoint.geoidheightSpecified
                ? new Altitude((double?)gpxWaypoint.geoidheight, Unit.Meter)
                : null;
            // A missing or empty name becomes Identity.Empty rather than an identity built from an
            // empty string.
            var waypointIdentity = string.IsNullOrEmpty(gpxWaypoint.name) ? Identity.Empty : new Identity(gpxWaypoint.name);
            UtcTime waypointTime = gpxWaypoint.timeSpecified
                ? new UtcTime(gpxWaypoint.time)
                : null;

            // A point without a time gets UtcTime.MinValue, which is the value GpxWriter checks to
            // leave the time out again.
            return new Waypoint(
                new GeographicalPosition(latitude, longitude, altitude),
                waypointIdentity,
                waypointTime ?? UtcTime.MinValue);
        }
        #endregion '
    }
}
