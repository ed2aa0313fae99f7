/*
 * Turns route open and close notifications from the route reader manager into the listener's own
 * OnRouteOpened and OnRouteClosed events, loading indoor data into shared storage first when the
 * opened route carries a map. On open, the route's reader is fetched by identity and read through
 * the IO service. On a clean read, storage receives the indoor data, a track built from the
 * reader's first waypoint group, and the last route of the first layout plan of the first
 * building. Subscriptions to the manager are made in the constructor and removed in OnDispose.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Services
{
    using System;
    using System.Linq;
    using Domain.Components;
    using Domain.Route;
    using IndoorData;
    using Business.Positioning;
    using Core;
    using Core.Trace;
    using Models;

    public class RouteOpenListener : IDisposableImpl
    {
        private readonly IRouteReaderManager routeReaderManager;
        private readonly IIndoorDataIoService indoorDataIoService;
        private readonly IIndoorDataStorage indoorDataStorage;
        private readonly IImagePositionReferenceRepository imagePositionReferenceRepository;
        /// <summary>
        /// Starting from a no-op delegate means the event can be invoked without a null check, and
        /// since subscribers cannot remove this lambda, the combined delegate never becomes null.
        /// </summary>
        private EventHandler onRouteOpened = (sender, args) => { };

        public RouteOpenListener(IIndoorDataStorage indoorDataStorage, IIndoorDataIoService indoorDataIoService, IRouteReaderManager routeReaderManager, IImagePositionReferenceRepository imagePositionReferenceRepository)
        {
            this.indoorDataIoService = indoorDataIoService;
            this.routeReaderManager = routeReaderManager;
            this.indoorDataStorage = indoorDataStorage;
            this.imagePositionReferenceRepository = imagePositionReferenceRepository;

            // Subscribing here ties the listener's lifetime to the manager until OnDispose
            // detaches both handlers.
            this.routeReaderManager.Opened += this.RouteReaderManagerOnOpened;
            this.routeReaderManager.Closed += this.RouteReaderManagerOnClosed;
        }

        private EventHandler onRouteClosed = (sender, args) => { };

        /// <summary>
        /// Custom accessors combine handlers into the backing field that starts as a no-op, so
        /// RouteReaderManagerOnOpened can call it directly.
        /// </summary>
        internal event EventHandler OnRouteOpened
        {
            add { this.onRouteOpened = (EventHandler) Delegate.Combine(this.onRouteOpened, value); }
            remove { this.onRouteOpened = (EventHandler) Delegate.Remove(this.onRouteOpened, value); }
        }

        internal event EventHandler OnRouteClosed
        {
            add { this.onRouteClosed = (EventHandler) Delegate.Combine(this.onRouteClosed, value); }
            remove { this.onRouteClosed = (EventHandler) Delegate.Remove(this.onRouteClosed, value); }
        }

        protected override void OnDispose(bool disposing)
        {
            this.routeReaderManager.Opened -= this.RouteReaderManagerOnOpened;
            this.routeReaderManager.Closed -= this.RouteReaderManagerOnClosed;
        }

        /// <summary>
        /// Any exception is traced with the route identity and swallowed, so a failed read never
        /// reaches the manager; subscribers are then not notified for that open.
        /// </summary>
        private void RouteReaderManagerOnOpened(object sender, OpenEventArgs openEventArgs)
        {
            try
            {
                var reader = this.routeReaderManager.GetReader(openEventArgs.Identity);

                // Routes without a reader or without a map still raise OnRouteOpened, but storage
                // keeps its previous contents.
                if (reader != null &&
                    HasPinpointMap(reader))
                {
                    var readFile = this.indoorDataIoService.ReadOpenedRoute(reader);

                    // Storage is updated only when ReadResult carries no value; otherwise the
                    // event below still fires with the old data.
                    if (!readFile.ReadResult.HasValue)
                    {
                        var indoorData = readFile.IndoorData;
                        this.indoorDataStorage.IndoorData = indoorData;
                        ((IndoorDataStorage)this.indoorDataStorage).CurrentTrack = ReadTrack(reader);
                        // The track is stored before the event fires, so subscribers such as
                        // CacheManager can inspect CurrentTrack when handling OnRouteOpened.
                        this.indoorDataStorage.SelectedRoute = LastRouteIfAny(indoorData);
                    }
                }

                this.onRouteOpened(this, new EventArgs());
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.DomainApplication, TraceEventType.Error, "Failed to read map from route {0}, Exception: {1}", openEventArgs.Identity, ex);
            }
        }

        private void RouteReaderManagerOnClosed(object sender, RouteEventArgs e)
        {
            this.onRouteClosed(this, new EventArgs());
        }

        /// <summary>
        /// Only the first waypoint group is read; a missing track or group yields an empty
        /// collection rather than null.
        /// </summary>
        private WaypointCollection ReadTrack(IRouteReader reader)
        {
            var track = new WaypointCollection();
            if (reader.WaypointTrack != null)
            {
                var group = reader.WaypointTrack.WaypointGroups.FirstOrDefault();
                if (group != null)
                {
                    foreach (var waypoint in group.Waypoints)
                    {
                        track.Add(this.ConvertWaypoint(waypoint));
                    }
                }
            }

            return track;
        }

        /// <summary>
        /// Returns a default Waypoint when the position cannot be converted: a geographic position
        /// without a stored image reference for this waypoint's identity, or a position of neither
        /// expected type.
        /// </summary>
        private Waypoint ConvertWaypoint(IWaypoint waypoint)
        {
            var convertedWaypoint = new Waypoint();

            if (waypoint.Position.DefaultUnit == DataModel.Unit.GeographicalPositionUnit)
            {
                var geoPosition = waypoint.Position as GeographicalPosition;
                IImagePositionReference reference;
                if (geoPosition != null && this.imagePositionReferenceRepository.TryGetValue(waypoint.Identity, out reference))
                {
                    // The geographic position is projected onto the image using the reference
                    // points registered for the same waypoint identity, keeping the waypoint's UTC
                    // time.
                    convertedWaypoint = new Waypoint(geoPosition.ConvertTo<PixelPosition>(reference.ReferencePoints), waypoint.UtcTime.Time);
                }
            }
            else
            {
                var pixelPosition = waypoint.Position as PixelPosition;
                if (pixelPosition != null)
                {
                    convertedWaypoint = new Waypoint(pixelPosition, waypoint.UtcTime.Time);
                }
            }

            return convertedWaypoint;
        }

        /// <summary>
        /// Returns null if there is no building, no layout plan or no routes; only the first
        /// building and first layout plan are considered.
        /// </summary>
        private static RouteBase LastRouteIfAny(IndoorData indoorData)
        {
            RouteBase route = null;

            var building = indoorData.Buildings.FirstOrDefault();
            if (building != null)
            {
                var layoutPlan = building.LayoutPlans.FirstOrDefault();
                if (layoutPlan != null)
                {
                    route = layoutPlan.Routes.LastOrDefault();
                }
            }

            return route;
        }

        /// <summary>
        /// Only the first map group is checked; a route whose first group is empty counts as having
        /// no map even if later groups have maps.
        /// </summary>
        private static bool HasPinpointMap(IRouteReader reader)
        {
            return reader.Maps != null &&
                   reader.Maps.MapGroups.Any() &&
                   reader.Maps.MapGroups.First().Maps.Any();
        }
    }
}
