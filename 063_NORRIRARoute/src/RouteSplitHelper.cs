/*
 * Rewrites the GPX track part of a route's store and updates its descriptive content when a route
 * is split or extracted. Both UpdateTrack overloads locate the track stream through its content
 * type, rewind it, write a single group named "normal", and truncate it. One writes a region's
 * waypoints; the other keeps only existing points inside a time window, read through
 * GetTrackWaypoints. Errors come back through an out string, and a missing track is only traced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Position;
using NORRIRA.Route.Storage;
using NORRIRA.Route.Storage.Parts;
using NORRIRA.Route.Utilities;

namespace NORRIRA.Route
{
    internal static class RouteSplitHelper
    {
        internal static void UpdateTrack(ModifiableRoute outputRoute, RegionInformation region, out string errorMessage)
        {
            ConverterHelper.PreconditionArgumentMustNotBeNull(outputRoute, typeof(ModifiableRoute).Name);
            ConverterHelper.PreconditionArgumentMustNotBeNull(region, typeof(RegionInformation).Name);

            // errorMessage stays empty unless the store is missing; an absent track part is
            // traced, not reported to the caller.
            errorMessage = string.Empty;

            var store = outputRoute.GetRouteStore();

            if (store == null)
            {
                errorMessage = "No store was found.";
                return;
            }

            var contentType = store.GetContentType(PartDescriptors.GenericWaypointTrackPartDescriptor);
            if (!string.IsNullOrEmpty(contentType))
            {
                var track = store.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor(contentType));
                // Writing starts at the beginning so the new GPX replaces the old content instead
                // of being appended to it.
                track.Position = 0;

                var waypoints = region.Waypoints;
                var waypointGroup = new WaypointGroup(waypoints, "normal");
                var waypointSet = new WaypointSet(new List<WaypointGroup> {waypointGroup});
                var gpxWriter = new GpxWriter(WaypointType.Track);
                gpxWriter.Write(waypointSet, track);
                // Truncating at the write position drops leftover bytes from a longer previous
                // track, e.g. an old 500-byte track rewritten with 300 bytes ends at length 300.
                track.SetLength(track.Position);
            }
            else
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Information, "No track was found.");
            }
        }

        internal static void UpdateTrack(ModifiableRoute outputRoute, UtcTime startTime, UtcTime stopTime, out string errorMessage)
        {
            ConverterHelper.PreconditionArgumentMustNotBeNull(outputRoute, typeof(ModifiableRoute).Name);

            errorMessage = string.Empty;

            var store = outputRoute.GetRouteStore();

            if (store == null)
            {
                errorMessage = "No store was found.";
                return;
            }

            // This reads the same track stream that is overwritten below, which is why the stream
            // is rewound before writing.
            IEnumerable<IWaypoint> waypoints = GetTrackWaypoints(store);

            // Both bounds are inclusive; ToList materializes the filtered points before the stream
            // they came from is rewritten. An empty window produces a track with one empty group.
            var trackWaypoints = (from trackWayPoint in waypoints
                                  where trackWayPoint.UtcTime >= startTime
                                  && trackWayPoint.UtcTime <= stopTime
                                  select trackWayPoint).ToList();

            var contentType = store.GetContentType(PartDescriptors.GenericWaypointTrackPartDescriptor);
            if (!string.IsNullOrEmpty(contentType))
            {
                var track = store.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor(contentType));
                track.Position = 0;

                var waypointGroup = new WaypointGroup(trackWaypoints, "normal");
                var waypointGroups = new List<WaypointGroup> {waypointGroup};

                var gpxWriter = new GpxWriter(WaypointType.Track);
                gpxWriter.Write(new WaypointSet(waypointGroups), track);
                track.SetLength(track.Position);
            }
            else
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Information, "No track was found.");
            }
        }

        internal static void UpdateContent(ModifiableRoute outputRoute, Domain.Route.Time time, string newDescription, RouteStatus routeStatus, out string errorMessage)
        {
            errorMessage = string.Empty;

            // The new text is placed before the existing description, joined by the realtime line
            // separator, so the latest entry appears first.
            if (!string.IsNullOrEmpty(outputRoute.Content.Description))
            {
                newDescription = newDescription + MessageConstants.NewRealtimeLineInMessageDescription +
                                 outputRoute.Content.Description;
            }

            // The current identity is captured before SetIdentity replaces it, so it can be
            // recorded as the extraction source afterwards.
            Identity currentIdentity = outputRoute.Identity;

            // Normalize with no argument applies Unicode normalization form C.
            outputRoute.SetDescription(newDescription.Normalize());
            outputRoute.SetTime(time);
            outputRoute.SetIdentity(Identity.NewIdentity());
            outputRoute.SetStatus(routeStatus);
            outputRoute.AddInternalExtractionIdentity(currentIdentity);
        }

        /// <summary>
        /// Returns the waypoints of the first group only; any further groups are ignored.
        /// </summary>
        internal static IEnumerable<IWaypoint> GetTrackWaypoints(NORRIRA.Route.Storage.IRouteStore store)
        {
            IEnumerable<IWaypoint> trackWaypoints = Enumerable.Empty<IWaypoint>();

            var contentType = store.GetContentType(PartDescriptors.GenericWaypointTrackPartDescriptor);
            if (!string.IsNullOrEmpty(contentType))
            {
                var gpxReader = new GpxReader(WaypointType.Track);
                Stream serializedTrackStream = store.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor(contentType));
                var trackWaypointSet = gpxReader.Read(serializedTrackStream);

                // Yields an empty sequence when the track part is missing, the reader returns null
                // or the set has no groups.
                if (trackWaypointSet != null && trackWaypointSet.WaypointGroups.Any())
                {
                    trackWaypoints = trackWaypointSet.WaypointGroups.First().Waypoints;
                }
            }

            return trackWaypoints;
        }
    }
}
