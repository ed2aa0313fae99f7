namespace NORRIRA.Route
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Domain.Route;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Route.Position;
    using NORRIRA.Route.Storage;

    // Written: what RouteConverter and RouteConcatenator use and what stood nowhere.

    internal static class RouteStoreExtensions
    {
        /// <summary>
        /// The waypoints of the route's track, in the order of its waypoint groups; none when the route has no track.
        /// </summary>
        internal static IEnumerable<IWaypoint> GetTrackWaypoints(this IRouteStore store)
        {
            var contentType = store.GetContentType(PartDescriptors.GenericWaypointTrackPartDescriptor);
            if (string.IsNullOrEmpty(contentType))
            {
                return Enumerable.Empty<IWaypoint>();
            }

            using (var stream = store.GetStream(PartDescriptors.SpecificWaypointTrackPartDescriptor(contentType)))
            {
                var track = WaypointSet.Create(stream, contentType, WaypointType.Track);
                return track.WaypointGroups.SelectMany(group => group.Waypoints).ToList();
            }
        }
    }

    internal static class DataIdentities
    {
        /// <summary>
        /// The message of a changed network address, which the concatenator does not copy. No message of this
        /// tree carries such an identity (MessageIdentity has no member for it), so the value is one no message has.
        /// </summary>
        internal const MessageIdentity AddressChanged = (MessageIdentity)(-1);
    }
}
