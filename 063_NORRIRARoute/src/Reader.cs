/*
 * Wraps a route and a loader, exposing the route's data through properties and re-raising the
 * loader's events with itself as sender. Activate queues an iterative task on a private dispatcher
 * queue and blocks until that task has registered the route's service providers with the shared
 * manager. The task then hands the route's elements and a port to the loader's own iterator and
 * waits for an action on that port. When the action arrives, it removes the providers again and
 * invokes it. Close raises Closing and then disposes: the loader's load is ended and awaited, its
 * events are unhooked, the route is disposed and Closed is raised, and the queue is disposed.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Workflow.ComponentModel;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Trace.TestAutomation;
using NORRIRA.DataModel;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using ServiceProviderInformationManager = NORRIRA.ServiceModel.ServiceProviderInformationManager;

namespace NORRIRA.Route
{
    internal class Reader : IRouteReader, IDisposable
    {
        #region Fields
        
        private DispatcherQueue queue;
        private IRoute route;
        private Loader loader;
        /// <summary>
        /// Held as the concrete manager type; the constructor's cast throws InvalidCastException
        /// for any other non-null implementation.
        /// </summary>
        private readonly ServiceProviderInformationManager serviceProviderInformationManager;

        #endregion

        #region Methods

        /// <summary>
        /// Throws once the route has been released by Dispose, or if none was given.
        /// </summary>
        public void Load()
        {
            if (route == null)
            {
                throw new InvalidOperationException();
            }

            TestAutomationTracer.Write(new BeginTrpLoad(route.Uri.LocalPath));
            loader.Load();
        }

        public void Stop()
        {
            if (route == null)
            {
                throw new InvalidOperationException();
            }

            loader.Stop();
        }

        /// <summary>
        /// Unlike Load and Stop, this quietly does nothing once the route is gone.
        /// </summary>
        public void Reset()
        {
            if (route == null)
            {
                return;
            }

            loader.Reset();
        }

        /// <summary>
        /// Closing is raised before disposal, so handlers still see the real Identity. The Disposed
        /// check makes a second Close or Dispose return early.
        /// </summary>
        public void Close()
        {
            if (Disposed)
            {
                return;
            }

            Closing(this, new RouteEventArgs(Identity));
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Valid only before disposal, because Dispose sets loader to null.
        /// </summary>
        public int LoadThreshold
        {
            get
            {
                return loader.Threshold;
            }
            set
            {
                loader.Threshold = value;
            }
        }

        public IThrottle Throttle
        {
            get
            {
                return loader.Throttle;
            }
        }

        /// <summary>
        /// Identity, Uri and ElementCount fall back to Empty, null and 0 after disposal. The other
        /// route-backed properties dereference route directly.
        /// </summary>
        public Identity Identity
        {
            get
            {
                return route == null ? Identity.Empty : route.Identity;
            }
        }

        public Uri Uri
        {
            get
            {
                return route == null ? null : route.Uri;
            }
        }

        /// <summary>
        /// Like the properties below, this requires the route to still be held.
        /// </summary>
        public IContent Content
        {
            get
            {
                return route.Content;
            }
        }

        public ISystemInformation SystemInformation
        {
            get
            {
                return route.SystemInformation;
            }
        }

        public IEnumerable<IServiceProviderInformation> ServiceProviders
        {
            get
            {
                return route.ServiceProviders;
            }
        }

        public IEnumerable<ServiceInformation> Services
        {
            get
            {
                return route.Services;
            }
        }

        public int ElementCount
        {
            get
            {
                return route == null ? 0 : route.ElementCount;
            }
        }

        public X509Certificate SignerCertificate
        {
            get
            {
                return route.SignerCertificate;
            }
        }
        
        public X509Certificate CipheringCertificate
        {
            get
            {
                return route.CipheringCertificate;
            }
        }

        public IMapSet Maps
        {
            get
            {
                return route.Maps;
            }
        }

        public IWaypointSet WaypointRoute
        {
            get
            {
                return route.WaypointRoute;
            }
        }

        public IWaypointSet WaypointTrack
        {
            get
            {
                return route.WaypointTrack;
            }
        }

        #endregion

        /// <summary>
        /// The loader is built from Identity, which is Identity.Empty when route is null. These
        /// four subscriptions are the ones Dispose removes.
        /// </summary>
        public Reader(IRoute route, IServiceProviderInformationManager serviceProviderInformationManager)
        {
            Tracer.Write(TraceCategory.Management, TraceEventType.Debug, "Constructor", new object[0]);

            this.route = route;
            this.serviceProviderInformationManager = (ServiceProviderInformationManager)serviceProviderInformationManager;
            loader = new Loader(Identity);
            queue = DispatcherFactory.Instance.CreateQueue();

            loader.Loading += OnLoading;
            loader.Progress += OnProgress;
            loader.Loaded += OnLoaded;
            loader.Stopped += OnStopped;
        }

        #region Disposable members

        public void Dispose()
        {
            Close();
        }

        public void Activate()
        {
            Action initiated = null;

            using (var wait = new ManualResetEvent(false))
            {
                // Run receives the lambda as its argument and calls it after registering
                // providers, so Activate returns once registration is done, not when loading ends.
                Arbiter.Activate(queue, new IterativeTask<Action>(initiated ?? (initiated = () => { wait.Set(); }), Run));
                Tracer.Write(TraceCategory.Management, TraceEventType.Information, "Blocked", new object[0]);
                // After this wait the event can be disposed, since Run has already called Set and
                // does not use it again.
                wait.WaitOne();
                Tracer.Write(TraceCategory.Management, TraceEventType.Information, "Unblocked", new object[0]);
            }
        }

        #endregion

        #region Internal methods

        public IEnumerable<IServiceProviderInformation> GetServiceProviderInformation()
        {
            return route.ServiceProviders;
        }

        #endregion

        #region Internal events

        /// <summary>
        /// Initialised with empty delegates, so they can be raised without a null check.
        /// </summary>
        internal event EventHandler<RouteEventArgs> Loading = delegate { };
        internal event EventHandler<LoadProgressEventArgs> Progress = delegate { };
        internal event EventHandler<LoadEventArgs> Loaded = delegate { };
        internal event EventHandler<RouteEventArgs> Stopped = delegate { };
        internal event EventHandler<RouteEventArgs> Closing = delegate { };
        internal event EventHandler<RouteEventArgs> Closed = delegate { };

        #endregion

        #region Internal methods

        public void AttachToList(IServiceProviderInformation serviceProviderInformation, Action<IList<IIdentifiable>> action)
        {
            loader.AttachToList(serviceProviderInformation, action);
        }

        internal void Detach(IServiceProviderInformation serviceProviderInformation)
        {
            loader.Detach(serviceProviderInformation);
        }

        /// <summary>
        /// The null check lets throttling calls arriving after disposal be ignored, unlike
        /// AttachToList and Detach.
        /// </summary>
        internal void DoThrottle(bool active)
        {
            if (loader == null)
            {
                return;
            }

            loader.DoThrottle(active);
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// The finally block disposes the queue and sets Disposed on every path, including the
        /// early returns and exceptions. With disposing false, the route and loader are left
        /// untouched.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
            {
                return;
            }

            try
            {
                if (!disposing)
                {
                    return;
                }

                if (route == null)
                {
                    return;
                }

                // Captured now because Identity becomes Identity.Empty once route is cleared, and
                // Closed must report the real one.
                var identity = Identity;

                Action ended = null;
                using (var wait = new ManualResetEvent(false))
                {
                    // EndLoad receives a callback that sets the event, and this thread blocks
                    // until the loader invokes it.
                    loader.EndLoad(ended ?? (ended = () => { wait.Set(); }));
                    Tracer.Write(TraceCategory.Management, TraceEventType.Information, "Blocked", new object[0]);
                    wait.WaitOne();
                    Tracer.Write(TraceCategory.Management, TraceEventType.Information, "Unblocked", new object[0]);
                }

                // The handlers are removed before the loader reference is dropped, so a late
                // loader event cannot reach this reader.
                loader.Loading -= OnLoading;
                loader.Progress -= OnProgress;
                loader.Loaded -= OnLoaded;
                loader.Stopped -= OnStopped;
                loader = null;

                ((IDisposable)route).Dispose();
                route = null;

                // Raised only after the route has been disposed, and only on the disposing path
                // with a route present.
                Closed(this, new RouteEventArgs(identity));
            }
            finally
            {
                if (queue != null)
                {
                    queue.Dispose();
                    queue = null;
                }

                Disposed = true;
            }
        }

        protected bool Disposed { get; set; }

        #endregion

        #region Private methods

        private void OnStopped(object sender, RouteEventArgs routeEventArgs)
        {
            Stopped(this, routeEventArgs);
        }

        private void OnLoaded(object sender, LoadEventArgs loadEventArgs)
        {
            Loaded(this, loadEventArgs);
        }

        private void OnProgress(object sender, LoadProgressEventArgs loadProgressEventArgs)
        {
            Progress(this, loadProgressEventArgs);
        }

        private void OnLoading(object sender, RouteEventArgs routeEventArgs)
        {
            Loading(this, routeEventArgs);
        }

        /// <summary>
        /// This is the iterator run by the CCR task that Activate starts; each yield suspends it
        /// until the yielded receiver fires.
        /// </summary>
        private IEnumerator<ITask> Run(Action initiated)
        {
            var ended = default(Action);

            // build up cached list of service provider information info
            try
            {
                // Any exception here is traced and swallowed, so initiated still runs and Activate
                // unblocks. Providers after the failing one are not added.
                foreach (var serviceProviderInformation in route.ServiceProviders)
                {
                    serviceProviderInformationManager.Add(serviceProviderInformation);
                }
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.Application, TraceEventType.Error, "Exception: {0}", new object[] { e.ToString() });
            }

            initiated();

            var port = new Port<Action>();
            // The loader's iterator runs on the same queue over the route's elements and is given
            // the port to post its completion action.
            Arbiter.Activate(queue, new IterativeTask<IEnumerable<IIdentifiable>, Port<Action>>(route.Elements, port, loader.Run));
            // Suspends until an Action is posted to the port, then stores it as ended.
            yield return port.Receive(e => ended = e);

            // remove service provider information on load end
            try
            {
                // This mirrors the registration above. An exception stops the removal loop but
                // still lets ended run.
                foreach (var serviceProviderInformation in route.ServiceProviders)
                {
                    serviceProviderInformationManager.Remove(serviceProviderInformation);
                }
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.Application, TraceEventType.Error, "Exception: {0}", new object[] { e.ToString() });
            }

            // The received action is invoked last, after the providers have been unregistered.
            if (ended != null)
            {
                ended();
            }
        }

        #endregion
    }
}
