/*
 * Opens routes named by a URI and keeps track of them. The URI is split into open arguments for
 * the supported extensions. For each argument, a route is picked from the route kinds registered
 * in the Unity container, opened, and stored with its arguments in an identity-keyed dictionary
 * guarded by one lock. Each stored route's Closed event is wired back to the manager, which
 * forwards it to its own subscribers, then unhooks the route, disposes its arguments and removes
 * the entry. Disposal disposes whatever arguments remain and clears the map. The three public
 * events are updated lock-free with compare-exchange loops.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Container;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.Route;
using Microsoft.Practices.Unity;

namespace NORRIRA.Route
{
    public class RouteManager : IDisposableImpl, IRouteManager
    {
        /// <summary>
        /// Backing delegates for the public events; they start as empty delegates, so raising them
        /// never needs a null check.
        /// </summary>
        private event EventHandler<OpenEventArgs> opening;
        private event EventHandler<OpenEventArgs> opened;
        private event EventHandler<RouteEventArgs> closed;
        private readonly IUnityContainer container;
        /// <summary>
        /// Keyed by route identity; each entry also holds the OpenArguments the route was opened
        /// with, which the manager owns and disposes when the route closes or the manager is
        /// disposed.
        /// </summary>
        private readonly Dictionary<Identity, Tuple<IRoute2, OpenArguments>> routes;
        /// <summary>
        /// Single lock for every read and write of the routes dictionary.
        /// </summary>
        private readonly object syncRoot;
        /// <summary>
        /// Built on first read of SupportedExtensions and then cached, so route kinds registered
        /// later are not included; Distinct removes extensions shared by several kinds.
        /// </summary>
        private readonly Lazy<IEnumerable<string>> supportedExtensions;

        // Written: the manager that the DomainModule registers; the extensions it opens are those of the kinds of
        // route registered in the container.
        public RouteManager(IUnityContainer container)
        {
            this.container = container;
            this.routes = new Dictionary<Identity, Tuple<IRoute2, OpenArguments>>();
            this.syncRoot = new object();
            this.supportedExtensions = new Lazy<IEnumerable<string>>(
                () => container.ResolveAllSafe<NORRIRA.Domain.Route.IRoute>().OfType<IRoute2>().SelectMany(route => route.SupportedExtensions).Distinct().ToList());
            // Empty delegates let the opening, opened and closed calls at any point run with no
            // subscribers attached.
            this.opening = delegate { };
            this.opened = delegate { };
            this.closed = delegate { };
        }

        public IEnumerable<string> SupportedExtensions { get { return supportedExtensions.Value; } }

        /// <summary>
        /// The add and remove accessors read the current delegate, build the combined or reduced
        /// one, and store it only if the field still holds what was read; otherwise they retry with
        /// the value CompareExchange returned, so concurrent subscribers never lose each other.
        /// </summary>
        public event EventHandler<OpenEventArgs> Opening
        {
            add
            {
                EventHandler<OpenEventArgs> comparand;
                var handler = this.opening;
                do
                {
                    comparand = handler;
                    EventHandler<OpenEventArgs> value2 = (EventHandler<OpenEventArgs>)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<OpenEventArgs>>(ref this.opening, value2, comparand);
                }
                while (!ReferenceEquals(handler, comparand));
            }
            remove
            {
                EventHandler<OpenEventArgs> comparand;
                var handler = this.opening;
                do
                {
                    comparand = handler;
                    EventHandler<OpenEventArgs> value2 = (EventHandler<OpenEventArgs>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<OpenEventArgs>>(ref this.opening, value2, comparand);
                }
                while (!ReferenceEquals(handler, comparand));
            }
        }

        /// <summary>
        /// Opens one route per extracted argument, in order, and returns them. The first failure is
        /// rethrown and ends the loop; routes opened earlier in the loop stay registered.
        /// </summary>
        public IEnumerable<IRoute> Open(Uri path)
        {
            var routes = new List<IRoute>();

            // Materialized once so the emptiness check and the loop do not enumerate the
            // extractor's sequence twice.
            var arguments = PathExtractor.ExtractPaths(path, this.SupportedExtensions).ToArray();
            // A path that yields no argument for any supported extension is reported as not found,
            // formatted with the whole URI.
            if (!arguments.Any())
            {
                // error no supported
                throw new RouteException(
                    string.Format(CultureInfo.InvariantCulture,
                                  ConfigsManager.GetEntry("RM_OPEN_FILE_NOT_FOUND"),
                                  path));
            }

            foreach (var openedArgument in arguments)
            {
                // While these locals are non-null, the finally block disposes them; they are
                // cleared after success because the dictionary now owns the argument and the
                // caller owns the route.
                var argument = openedArgument;
                IRoute route = null;

                try
                {
                    // The identity is not known before opening, so Identity.Empty is passed with
                    // the primary path.
                    this.opening(this, new OpenEventArgs(Identity.Empty, argument.PrimaryPath));

                    // The private overload both opens and registers the route, so a duplicate
                    // identity fails here.
                    route = this.Open(openedArgument);

                    this.opened(this, new OpenEventArgs(route.Identity, route.Uri));

                    routes.Add(route);
                    route = null;
                    argument = null;
                }
                catch (RouteOpenException openException)
                {
                    // Known route exceptions are traced and rethrown unchanged, keeping their type
                    // and stack for the caller.
                    Tracer.Write((TraceCategory)CustomTraceCategory.RouteManager, TraceEventType.Error,
                                                   "RouteManager.Open Exception. Exception message = {0} Stacktrace = {1}",
                                                   openException.Message, openException.StackTrace);
                    throw;
                }
                catch (RouteSigningException signingException)
                {
                    Tracer.Write((TraceCategory)CustomTraceCategory.RouteManager, TraceEventType.Error,
                                                   "RouteManager.Open Exception. Exception message = {0} Stacktrace = {1}",
                                                   signingException.Message, signingException.StackTrace);
                    throw;
                }
                catch (RouteException routeException)
                {
                    Tracer.Write((TraceCategory)CustomTraceCategory.RouteManager, TraceEventType.Error,
                                                   "RouteManager.Open Exception. Exception message = {0} Stacktrace = {1}",
                                                   routeException.Message, routeException.StackTrace);
                    throw;
                }
                catch (Exception exception)
                {
                    // Any other exception is traced and wrapped as an Unexpected
                    // RouteOpenException carrying the original exception and the requested URI.
                    Tracer.Write((TraceCategory)CustomTraceCategory.RouteManager, TraceEventType.Error,
                                                   "RouteManager.Open Exception. Exception message = {0} Stacktrace = {1}",
                                                   exception.Message, exception.StackTrace);
                    var message = string.Format(CultureInfo.InvariantCulture, ConfigsManager.GetEntry("RM_OPEN_UNEXPECTED"),
                                                exception.Message);

                    throw new RouteOpenException(RouteOpenCause.Unexpected, message, exception, path);
                }
                finally
                {
                    // Runs on success too, but then both locals are null and nothing is disposed.
                    if (argument != null) argument.Dispose();
                    if (route != null) route.Dispose();
                }
            }

            return routes;
        }

        public event EventHandler<OpenEventArgs> Opened
        {
            add
            {
                EventHandler<OpenEventArgs> comparand;
                var handler = this.opened;
                do
                {
                    comparand = handler;
                    EventHandler<OpenEventArgs> value2 = (EventHandler<OpenEventArgs>)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<OpenEventArgs>>(ref this.opened, value2, comparand);
                }
                while (!ReferenceEquals(handler, comparand));
            }
            remove
            {
                EventHandler<OpenEventArgs> comparand;
                var handler = this.opened;
                do
                {
                    comparand = handler;
                    EventHandler<OpenEventArgs> value2 = (EventHandler<OpenEventArgs>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<OpenEventArgs>>(ref this.opened, value2, comparand);
                }
                while (!ReferenceEquals(handler, comparand));
            }
        }

        /// <summary>
        /// Returns a copy taken under the lock, so callers can iterate while routes close and are
        /// removed by OnClosed.
        /// </summary>
        public IEnumerable<IRoute> Routes
        {
            get
            {
                lock (this.syncRoot)
                    return this.routes.Values.Select(x => (IRoute) x.Item1).ToList();
            }
        }

        /// <summary>
        /// Returns null for an identity that is not currently registered.
        /// </summary>
        public IRoute GetRoute(Identity identity)
        {
            Tuple<IRoute2, OpenArguments> route;
            lock (this.syncRoot)
                return this.routes.TryGetValue(identity, out route) ? route.Item1 : null;
        }

        /// <summary>
        /// Iterates the snapshot from Routes rather than the dictionary, because a route raising
        /// Closed makes OnClosed remove it from the map during the loop.
        /// </summary>
        public void Close()
        {
            foreach (var route in this.Routes)
            {
                route.Close();
            }
        }

        public event EventHandler<RouteEventArgs> Closed
        {
            add
            {
                EventHandler<RouteEventArgs> comparand;
                var handler = this.closed;
                do
                {
                    comparand = handler;
                    EventHandler<RouteEventArgs> value2 = (EventHandler<RouteEventArgs>)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<RouteEventArgs>>(ref this.closed, value2, comparand);
                }
                while (!ReferenceEquals(handler, comparand));
            }
            remove
            {
                EventHandler<RouteEventArgs> comparand;
                var handler = this.closed;
                do
                {
                    comparand = handler;
                    EventHandler<RouteEventArgs> value2 = (EventHandler<RouteEventArgs>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<RouteEventArgs>>(ref this.closed, value2, comparand);
                }
                while (!ReferenceEquals(handler, comparand));
            }
        }

        /// <summary>
        /// Copy of the registered identities taken under the lock.
        /// </summary>
        public IEnumerable<Identity> OpenRouteIdentities
        {
            get
            {
                lock (this.syncRoot)
                    return this.routes.Keys.ToList();
            }
        }

        /// <summary>
        /// Disposes every stored OpenArguments and empties the map; the routes themselves are
        /// neither closed nor disposed here, and their Closed subscriptions stay attached.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            // Nothing is done on the finalizer path, following the standard dispose pattern.
            if (!disposing) return;

            lock (this.syncRoot)
            {
                foreach (var argument in this.routes.Values.Select(x => x.Item2))
                {
                    argument.Dispose();
                }
                this.routes.Clear();
            }
        }

        /// <summary>
        /// Opens a route and registers it. If a route with the same identity is already registered,
        /// the new one is disposed by the using block and an OpenTransaction RouteOpenException is
        /// thrown; the caller's finally then disposes the unstored arguments.
        /// </summary>
        private IRoute Open(OpenArguments openArgument)
        {
            var route = OpenRoute(openArgument, container);
            if (this.Add(route, openArgument))
            {
                // Subscribed only after Add succeeds, so OnClosed always finds the entry it
                // removes.
                route.Closed += this.OnClosed;
                return route;
            }
            using (route)
            {
                throw new RouteOpenException(RouteOpenCause.OpenTransaction, ConfigsManager.GetEntry("RM_OPEN_FILE_ALREADY_OPEN"), null, null);
            }
        }

        /// <summary>
        /// Tries candidate routes in order, and the first whose Open succeeds is returned. A
        /// RouteOpenException with cause CannotOpenMissingFile moves on to the next candidate. Any
        /// other open cause, a signing exception or an unexpected exception stops the search at
        /// once. If no candidate succeeds, the last missing-file exception is thrown.
        /// </summary>
        private static IRoute2 OpenRoute(OpenArguments argument, IUnityContainer container)
        {
            Tracer.Write((TraceCategory)CustomTraceCategory.RouteManager, TraceEventType.Information,
                                           "RouteManager.OpenRoute(path={0}) Verbose",
                                           argument.PrimaryPath);

            IRoute2 selected = null;
            RouteOpenException resolutionException = null;

            IList<IRoute2> candidates;
            // The body runs once: it either breaks with a non-empty list or throws not found.
            while (true)
            {
                candidates = ResolveRoutes(argument, container);

                if (candidates.Any())
                    break;

                throw new RouteException(string.Format(CultureInfo.InvariantCulture, ConfigsManager.GetEntry("RM_OPEN_FILE_NOT_FOUND"), argument.PrimaryPath));
            }

            foreach (var item in candidates)
            {
                // Local copy cleared on success, so the finally block disposes only candidates
                // that failed.
                var candidate = item;

                try
                {
                    candidate.Open(argument);

                    selected = candidate;
                    candidate = null;

                    Tracer.Write((TraceCategory)CustomTraceCategory.RouteManager, TraceEventType.Information,
                                               "RouteManager.OpenRoute Route {0} has been opened",
                                               selected.Identity);
                    break;
                }
                catch (RouteOpenException openException)
                {
                    // The path is stamped on the exception before it is rethrown or kept for the
                    // end of the loop.
                    openException.Path = argument.PrimaryPath;
                    if (openException.Cause != RouteOpenCause.CannotOpenMissingFile)
                        throw;

                    resolutionException = openException;
                    // A candidate that reported a missing file is closed here and then disposed in
                    // the finally block.
                    if (candidate != null) candidate.Close();
                }
                catch (RouteSigningException)
                {
                    throw;
                }
                catch (Exception exception)
                {
                    Tracer.Write((TraceCategory)CustomTraceCategory.RouteManager, TraceEventType.Verbose,
                                                   "RouteManager.OpenRoute Unexpected exception.Exception = {0}",
                                                   exception.ToString());
                    // Unexpected failures are logged verbosely and wrapped in a generic open
                    // error.
                    throw new RouteOpenException(ConfigsManager.GetEntry("RM_OPEN_OTHER_ERROR"), exception);
                }
                finally
                {
                    if (candidate != null) candidate.Dispose();
                }
            }

            // Reached when every candidate failed with a missing-file cause; that last exception
            // is rethrown, otherwise a generic open-failure RouteException.
            if (selected == null)
            {
                System.Exception exception = resolutionException;
                if (resolutionException == null)
                    exception = new RouteException(string.Format(CultureInfo.InvariantCulture, ConfigsManager.GetEntry("RM_OPEN_FAIL"), argument.PrimaryPath));

                throw exception;
            }
            return selected;
        }

        /// <summary>
        /// With an explicit RouteType, only that named registration is used, and only if it
        /// resolves to an IRoute2. Otherwise every registered route is taken and narrowed by file
        /// extension. An empty list makes OpenRoute throw not found.
        /// </summary>
        private static IList<IRoute2> ResolveRoutes(OpenArguments argument, IUnityContainer container)
        {
            var candidates = new List<IRoute2>();
            IRoute2 candidate;
            if (!string.IsNullOrEmpty(argument.RouteType))
            {
                candidate = container.ResolveSafe<NORRIRA.Domain.Route.IRoute>(argument.RouteType) as IRoute2;
                if (candidate != null)
                    candidates.Add(candidate);
            }
            else
            {
                var routes = container.ResolveAllSafe<NORRIRA.Domain.Route.IRoute>()
                                  .Select(t => t as IRoute2).ToArray();

                // No registered route kinds at all is its own error, distinct from no kind
                // matching the extension.
                if (!routes.Any())
                    throw new RouteException(string.Format(CultureInfo.InvariantCulture, ConfigsManager.GetEntry("RM_NO_ROUTE_FILE"),
                                                           argument.PrimaryPath));

                // Path.GetExtension includes the leading dot, so "C:\a\b.XML" gives ".XML".
                var extension = Path.GetExtension(argument.PrimaryPath.LocalPath);
                // A path with no extension keeps every registered route as a candidate.
                if (!string.IsNullOrEmpty(extension))
                {
                    // The comparison lowercases both sides, so ".XML" matches a route listing
                    // ".xml"; a route appears once per matching extension it lists.
                    var supportedRoutes = routes.SelectMany(route => route.SupportedExtensions, (route, supportedExtension) => new { route, supportedExtension })
                                                .Where(a => extension.ToLower(CultureInfo.CurrentCulture) == a.supportedExtension.ToLower(CultureInfo.CurrentCulture))
                                                .Select(a => a.route);
                    routes = supportedRoutes.ToArray();
                }

                candidates.AddRange(routes);
            }
            return candidates;
        }

        /// <summary>
        /// Check and insert happen under one lock, so two concurrent opens of the same identity
        /// cannot both register; returns false for the duplicate.
        /// </summary>
        private bool Add(IRoute2 route, OpenArguments arguments)
        {
            lock (this.syncRoot)
            {
                if (this.routes.ContainsKey(route.Identity)) return false;

                this.routes.Add(route.Identity, new Tuple<IRoute2, OpenArguments>(route, arguments));
                return true;
            }
        }

        /// <summary>
        /// Forwards the route's Closed to the manager's subscribers first, then unhooks the route,
        /// disposes its arguments and removes the entry under the lock.
        /// </summary>
        private void OnClosed(object sender, RouteEventArgs e)
        {
            this.closed(this, e);

            Tuple<IRoute2, OpenArguments> route;
            lock (this.syncRoot)
            {
                // Identities no longer in the map, for example after Dispose cleared it, are
                // ignored here; subscribers were still notified above.
                if (!this.routes.TryGetValue(e.Identity, out route)) return;

                route.Item1.Closed -= this.OnClosed;
                route.Item2.Dispose();
                this.routes.Remove(e.Identity);
            }
        }
    }
}
