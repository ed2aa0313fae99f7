/*
 * Loads one route log file into an in-memory summary for export. The constructor opens the file
 * through a route object resolved from the Unity container, copies the route's track, time span,
 * identity, content, providers and services, and then derives per-equipment service statistics. If
 * the file is missing, no resolver is available, or opening throws one of the three caught
 * exception types, the entry keeps only its constructor arguments and empty collections. The route
 * object is disposed right after loading, while the retained content is disposed together with the
 * entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Business.Positioning;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;
using NORRIRA.Core;
using NORRIRA.Core.Container;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.RouteDiary.Common.Export
{
    public class RouteEntry : IDisposableImpl
    {
        public RouteEntry(FileInfo logfilePath, Identity routeIdentity, UtcTime startNotificationTimeStamp, UtcTime stopNotificationTimeStamp, IUnityContainer container)
        {
            LogfilePath = logfilePath;
            RouteIdentity = routeIdentity;
            StartNotificationTimeStamp = startNotificationTimeStamp;
            StopNotificationTimeStamp = stopNotificationTimeStamp;
            // These collections start empty so they can be enumerated even when loading fails.
            // Track, RouteContent, ServiceProviders and Services are not set here and stay null in
            // that case.
            Notes = new List<Note>();
            Notifications = new List<NORRIRA.RouteDiary.Core.Contracts.Notification>();
            Positions = new List<NORRIRA.RouteDiary.Core.Contracts.Position>();
            ServiceProviderStatistics = new List<ServiceStatistics>();

            // A missing file is not treated as an error; the entry keeps just the supplied
            // identity and notification times.
            if (!LogfilePath.Exists)
            {
                return;
            }

            var resolver = container.Resolve(typeof(DomainResolver)) as DomainResolver;
            if (resolver == null)
            {
                return;
            }

            IRoute route = resolver.Resolve<IRoute>("");
            try
            {
                route.Open(new Uri(logfilePath.FullName));
                // The track is read before anything else, so it stays set even if a later step
                // throws one of the caught exceptions.
                SetTrack(route);
                if (route.Content != null)
                {
                    if (route.Content.Time != null)
                    {
                        if (route.Content.Time.StartTime != null)
                        {
                            StartRouteTimeStamp = route.Content.Time.StartTime;
                        }
                        if (route.Content.Time.StopTime != null)
                        {
                            StopRouteTimeStamp = route.Content.Time.StopTime;
                            // The route's stop time replaces the stop notification time only when
                            // one was supplied; a null value stays null.
                            if (StopNotificationTimeStamp != null)
                            {
                                StopNotificationTimeStamp = StopRouteTimeStamp;
                            }
                        }
                    }
                    // A caller-supplied identity takes precedence; the route's identity is used
                    // only when the entry was created with Identity.Empty.
                    if (RouteIdentity == Identity.Empty)
                    {
                        RouteIdentity = route.Identity;
                    }
                }
                RouteContent = route.Content;
                ServiceProviders = route.ServiceProviders.ToList();
                Services = route.Services.ToList();
                // This must run after ServiceProviders and Services are materialized, because the
                // statistics are computed from both lists.
                CalculateServiceStatistics();
            }
            catch (RouteOpenException ex)
            {
                Tracer.Write(TraceCategory.RouteDiary, TraceEventType.Error, "", logfilePath.FullName, ex.ToString());
            }
            catch (RouteSigningException ex)
            {
                Tracer.Write(TraceCategory.RouteDiary, TraceEventType.Error, "", logfilePath.FullName, ex.ToString());
            }
            catch (SerializationException ex)
            {
                Tracer.Write(TraceCategory.RouteDiary, TraceEventType.Error, "", logfilePath.FullName, ex.ToString());
            }

            // This runs after a successful load and after any of the three caught exceptions.
            // RouteContent is kept and disposed later by OnDispose.
            var disposable = route as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }

        public Identity RouteIdentity { get; private set; }
        public UtcTime StartNotificationTimeStamp { get; private set; }
        public UtcTime StopNotificationTimeStamp { get; internal set; }
        public UtcTime StartRouteTimeStamp { get; private set; }
        public UtcTime StopRouteTimeStamp { get; internal set; }
        public IEnumerable<INote> Notes { get; internal set; }
        public IEnumerable<NORRIRA.RouteDiary.Core.Contracts.Notification> Notifications { get; internal set; }
        public IEnumerable<NORRIRA.RouteDiary.Core.Contracts.Position> Positions { get; internal set; }
        public IEnumerable<GeographicalPosition> Track { get; internal set; }
        public IContent RouteContent { get; private set; }
        public IEnumerable<IServiceProviderInformation> ServiceProviders { get; private set; }
        public IEnumerable<ServiceInformation> Services { get; private set; }
        public IEnumerable<ServiceStatistics> ServiceProviderStatistics { get; private set; }
        public FileInfo LogfilePath { get; private set; }

        /// <summary>
        /// Builds one ServiceStatistics for each equipment provider. Services are matched to the
        /// provider by instance identity and grouped by service identity. Each group's counts
        /// include only entries that have an execution summary. For example, a group of three
        /// entries where one summary is null gives a total of 2, and succeeded counts only those
        /// two entries whose status is Succeeded.
        /// </summary>
        private void CalculateServiceStatistics()
        {
            var statistics = new List<ServiceStatistics>();

            foreach (var serviceProviderInformation in ServiceProviders.Where(sp => sp.ServiceProviderType == ServiceProviderType.Equipment))
            {
                var providerServices = Services
                    .Where(si => si.ProviderInstanceIdentity.ProviderInstanceIdentity == serviceProviderInformation.InstanceIdentity)
                    .ToList();

                var groupedServices = providerServices.GroupBy(sp => sp.Identity).Select(grouped => grouped);

                var results = new List<ServiceStatistics.ServiceResults>();
                foreach (var group in groupedServices)
                {
                    var service = group.FirstOrDefault();
                    string name = service != null ? ((Term)service.Name).Content : "";
                    int total = group.Count(si => si.ServiceExecutionSummary != null);
                    int executed = group.Count(si => si.ServiceExecutionSummary != null && si.ServiceExecutionSummary.Status.IsExecuted());
                    int succeeded = group.Count(si => si.ServiceExecutionSummary != null && si.ServiceExecutionSummary.Status == ServiceStatus.Succeeded);
                    int stopped = group.Count(si => si.ServiceExecutionSummary != null && si.ServiceExecutionSummary.Status.IsStopped());
                    results.Add(new ServiceStatistics.ServiceResults(name, total, executed, succeeded, stopped));
                }

                string manufacturer = GetManufacturer(((CompoundIdentity)serviceProviderInformation.Model).Identity);
                statistics.Add(new ServiceStatistics((string)(Term)serviceProviderInformation.OriginalLabel, manufacturer, serviceProviderInformation.Model.Model, results));
            }

            ServiceProviderStatistics = statistics.AsEnumerable();
        }

        /// <summary>
        /// Looks up the model identity in the shared identity repository. An unknown model yields
        /// an empty string, a generic descriptor yields its family name, and otherwise the unique
        /// descriptor's manufacturer is returned.
        /// </summary>
        private static string GetManufacturer(Identity modelIdentity)
        {
            IdentityDescriptor descriptor;
            if (!Repository.Instance.TryGetValue(modelIdentity, out descriptor))
            {
                return "";
            }

            return descriptor.Unique.IsGeneric ? descriptor.Family.Name : descriptor.Unique.Manufacturer;
        }

        /// <summary>
        /// Uses only the first waypoint group and drops waypoints whose position is not a
        /// GeographicalPosition. Each kept position is copied into a new latitude/longitude
        /// GeographicalPosition. ToList evaluates the query immediately, before the constructor
        /// disposes the route.
        /// </summary>
        private void SetTrack(IRoute route)
        {
            if (!route.WaypointTrack.WaypointGroups.Any())
            {
                return;
            }

            Track = route.WaypointTrack.WaypointGroups.First().Waypoints
                .Where(wp => wp.Position is GeographicalPosition)
                .Select(wp =>
                {
                    var position = wp.Position as GeographicalPosition;
                    return new GeographicalPosition(position.Latitude, position.Longitude);
                })
                .ToList();
        }

        /// <summary>
        /// Releases the route content kept from loading, but only on explicit disposal. Calls with
        /// disposing false, or entries without content, do nothing.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (!disposing || RouteContent == null)
            {
                return;
            }

            var disposable = RouteContent as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }
}
