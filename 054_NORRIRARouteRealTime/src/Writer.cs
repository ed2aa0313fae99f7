using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Practices.Unity;
using NORRIRA.Core;
using NORRIRA.Core.Container;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route.RealTime
{
    /// <summary>
    /// Written (it stood nowhere; the writer manager creates, wires and disposes it): the route writer that a
    /// recording is, over one real-time <see cref="Route"/>. It is made for one instance identity; the route it
    /// writes is made with it, under the route's licence, so that a writer without a licence is never made.
    /// </summary>
    public class Writer : IDisposableImpl, IRouteWriter
    {
        private readonly Route route;
        private readonly List<Label> labels = new List<Label>();
        private readonly object syncRoot = new object();
        private TimeSpan readBufferTime;
        private bool started;
        private bool paused;
        private bool stopping;

        public Writer(Identity instanceIdentity, IDataContractSurrogate dataContractSurrogate, IUnityContainer container)
        {
            InstanceIdentity = instanceIdentity;
            route = new Route(instanceIdentity, container.ResolveSafe<IProbeDescriptor>(), dataContractSurrogate, container);
            route.Progress += OnProgress;
        }

        public event EventHandler<RouteEventArgs> Starting = (s, e) => { };

        public event EventHandler<RouteEventArgs> Started = (s, e) => { };

        public event EventHandler<RouteEventArgs> Stopping = (s, e) => { };

        public event EventHandler<RouteEventArgs> Stopped = (s, e) => { };

        public event EventHandler<WriteProgressEventArgs> Progress = (s, e) => { };

        public event EventHandler<RouteEventArgs> Paused = (s, e) => { };

        public event EventHandler<RouteEventArgs> Resumed = (s, e) => { };

        public Identity InstanceIdentity { get; private set; }

        public Uri Uri { get; private set; }

        public bool IsPauseAvailable
        {
            get { return started && !paused && !stopping; }
        }

        public IWaypointSetWriter WaypointTrackWriter
        {
            get { return route.WaypointTrackWriter; }
        }

        public IWaypointSetWriter WaypointRouteWriter
        {
            get { return route.WaypointRouteWriter; }
        }

        public IMapSetWriter MapsWriter
        {
            get { return route.MapSetWriter; }
        }

        /// <summary>
        /// The labels of the service providers this recording takes, also those not attached yet.
        /// </summary>
        internal IEnumerable<Label> Labels
        {
            get { return labels; }
        }

        /// <summary>
        /// Creates the route file; <see cref="RouteMode.Create"/> overwrites a file that is there.
        /// </summary>
        internal void Create(Uri path, RouteMode mode, X509Certificate2 encryptCertificate, TimeSpan bufferTime, Label[] serviceProviders)
        {
            Uri = path;
            readBufferTime = bufferTime;
            labels.AddRange(serviceProviders ?? new Label[0]);
            route.Create(path, mode == RouteMode.Create, encryptCertificate);
        }

        internal void Add(NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider)
        {
            route.Add(serviceProvider, readBufferTime);
        }

        internal void Remove(Identity serviceProviderIdentity)
        {
            route.Remove(serviceProviderIdentity);
        }

        public void SetSubject(string value)
        {
            route.SetSubject(value);
        }

        public void SetDescription(string value)
        {
            route.SetDescription(value);
        }

        public void AddTags(params string[] tags)
        {
            route.AddTags(tags.Where(tag => !string.IsNullOrEmpty(tag)).Select(tag => tag.Trim()));
        }

        public void AddAttachment(Attachment attachment)
        {
            route.AddAttachment(attachment);
        }

        public void Start(TimeSpan bufferTime)
        {
            Starting(this, new RouteEventArgs(InstanceIdentity));
            route.Start(bufferTime);
            started = true;
            Started(this, new RouteEventArgs(InstanceIdentity));
        }

        public void StopAsync(Action stopCompleted)
        {
            lock (syncRoot)
            {
                if (stopping)
                {
                    return;
                }

                stopping = true;
            }

            Stopping(this, new RouteEventArgs(InstanceIdentity));
            route.CloseAsync(() =>
            {
                Stopped(this, new RouteEventArgs(InstanceIdentity));
                if (stopCompleted != null)
                {
                    stopCompleted();
                }
            });
        }

        public void Cancel()
        {
            lock (syncRoot)
            {
                if (stopping)
                {
                    return;
                }

                stopping = true;
            }

            Stopping(this, new RouteEventArgs(InstanceIdentity));
            route.Cancel();
            Stopped(this, new RouteEventArgs(InstanceIdentity));
        }

        public void Pause()
        {
            route.Pause();
            paused = true;
            Paused(this, new RouteEventArgs(InstanceIdentity));
        }

        public void Resume()
        {
            route.Resume();
            paused = false;
            Resumed(this, new RouteEventArgs(InstanceIdentity));
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                route.Progress -= OnProgress;
                route.Dispose();
            }
        }

        private void OnProgress(object sender, WriteProgressEventArgs e)
        {
            Progress(this, new WriteProgressEventArgs(InstanceIdentity, e.Count));
        }
    }

    /// <summary>
    /// Written (it stood nowhere): the data of the writer manager's CreatingWriter event, the identity the new writer
    /// will have and the file it will write.
    /// </summary>
    public class CreateEventArgs : RouteEventArgs
    {
        public CreateEventArgs(Identity identity, Uri uri)
            : base(identity)
        {
            Uri = uri;
        }

        public Uri Uri { get; private set; }
    }
}
