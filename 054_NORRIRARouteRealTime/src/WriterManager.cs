/*
 * Creates recording writers from a Unity container, feeds each one its service providers and an
 * encryption certificate, and keeps every live writer in dictionaries keyed by its instance
 * identity, all guarded by one lock. Each writer's lifecycle events are re-raised as this class's
 * own events and published as recording-state notifications through the broker. When a writer
 * reports Stopped, it is disposed and dropped from the dictionaries. The local path of every
 * running recording is also stored in the persisted settings, and the constructor hands any paths
 * left there to the restore handler. Provider attach and detach events from the service provider
 * manager are passed on to the cache manager and to every matching writer.
 */
namespace NORRIRA.Route.RealTime
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using Microsoft.Practices.Unity;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Container;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Components;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.Route;
    using NORRIRA.Domain.Route.RealTime;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Instrumentation.Route;
    using NORRIRA.Notification.Route;
    using NORRIRA.Route.RealTime.Settings;
    using NORRIRA.Route.Storage;
    using NORRIRA.Route.Properties;
    using Domain = NORRIRA.Domain.ServiceModel;
    using NorriraRealTime = NORRIRA.Domain.Route.RealTime;
    using Trace = NORRIRA.Core.Trace;

    /// <summary>
    /// Creates and configures <see cref="NorriraRealTime.IRouteWriter"/> and keeps track of the RouteWriter instances.
    /// </summary>
    public class WriterManager : IDisposableImpl, IRouteWriterManager
    {
        /// <summary>
        /// Base path, without count suffix or extension, built by the previous CreateUniqueFileName
        /// call; a new base path restarts the counter.
        /// </summary>
        private string lastFilePathUsed;
        /// <summary>
        /// Next numeric suffix for CreateUniqueFileName; it resets to 1 whenever the base path
        /// changes and otherwise only grows.
        /// </summary>
        private int nextFileNameCount;
        private readonly CacheManager cacheManager;
        private readonly IDataContractSurrogate dataContractSurrogate;
        /// <summary>
        /// Writer identity mapped to the exact local path string added to OngoingRecordings, so
        /// RemoveWriter can remove that same entry.
        /// </summary>
        private readonly Dictionary<Identity, string> paths = new Dictionary<Identity, string>();
        /// <summary>
        /// Persisted settings holding the certificate, the file name template and the ongoing
        /// recordings; each change here is followed by Save while syncRoot is held.
        /// </summary>
        private readonly WriterSettings writerSettings = new WriterSettings();
        /// <summary>
        /// Writers from Create until their Stopped event, keyed by InstanceIdentity; IsRecording is
        /// true while any entry exists.
        /// </summary>
        private readonly Dictionary<Identity, Writer> writers = new Dictionary<Identity, Writer>();
        /// <summary>
        /// Per-writer instrumentation; OnProgress feeds it and RemoveWriterInstrumentation removes
        /// its counter instance.
        /// </summary>
        private readonly Dictionary<Identity, IRouteInstrumentationProvider> instrumentationProviders = new Dictionary<Identity, IRouteInstrumentationProvider>();
        private readonly IUnityContainer container;
        /// <summary>
        /// Lock taken around changes to the writer, path and instrumentation dictionaries and to
        /// writerSettings.
        /// </summary>
        private readonly object syncRoot = new object();
        private readonly INotificationBroker notificationBroker;

        /// <summary>
        /// Default checks the disk; the internal FileExists setter swaps it so CreateUniqueFileName
        /// can run against a supplied predicate.
        /// </summary>
        private Func<string, bool> fileExists = s => File.Exists(s);

        /// <summary>
        /// The getter rebuilds the certificate from the stored Base64 text on every read; the
        /// setter stores the raw data, and null is stored as an empty string, which the getter
        /// turns back into null.
        /// </summary>
        public System.Security.Cryptography.X509Certificates.X509Certificate2 Certificate
        {
            get
            {
                return this.EncryptCertificate;
            }

            set
            {
                lock (this.syncRoot)
                {
                    // Only writers created after this change get the new certificate, because
                    // Create reads EncryptCertificate once per writer and the setter does not
                    // touch existing writers.
                    this.writerSettings.Certificate = value == null ? string.Empty : Convert.ToBase64String(value.RawData);
                    this.writerSettings.Save();
                }
            }
        }

        /// <summary>
        /// Order of steps: publish the creation notification, raise CreatingWriter, resolve the
        /// writer, extend the labels, create and wire the writer, register it under the lock, then
        /// publish again and raise WriterCreated. If resolution fails, a RouteCreateException
        /// leaves this method after the first notification and CreatingWriter have already gone
        /// out.
        /// </summary>
        public IRouteWriter Create(Uri path, RouteMode mode, TimeSpan readBufferTime, params Label[] serviceProviders)
        {
            var identity = Identity.NewIdentity();
            // The same notification type is published with true here and with false once the
            // writer is registered, bracketing the whole creation.
            this.notificationBroker.Publish(new RouteWriterCreateNotification(identity, path, true));

            this.CreatingWriter(this, new CreateEventArgs(identity, path));

            var writer = this.CreateWriter(identity);
            // Informal providers and the preferred live position provider are added to the
            // caller's labels, so the writer is created with them as well.
            serviceProviders = this.AddPreDefinedServiceProviders(serviceProviders);

            writer.Create(path, mode, this.EncryptCertificate, readBufferTime, serviceProviders);

            // Handlers are attached after Create and detached again in DisposeWriter; OnStopped is
            // what removes the writer from this manager.
            writer.Starting += this.OnStarting;
            writer.Started += this.OnStarted;
            writer.Stopping += this.OnStopping;
            writer.Stopped += this.OnStopped;
            writer.Progress += this.OnProgress;
            writer.Paused += this.OnPaused;
            writer.Resumed += this.OnResumed;

            // Labels with no matching provider are skipped here; if such a provider attaches
            // later, OnProviderAttached adds it by matching the writer's labels.
            foreach (var provider in serviceProviders
                .Select(label => this.ServiceProviderManager.GetServiceProvider(label))
                .Where(provider => provider != null))
            {
                writer.Add(provider);
            }

            // Instrumentation is resolved outside the lock and stored together with the writer
            // below.
            var instrumentation = CreateWriterInstrumentation(writer, this.container);

            Trace.Tracer.Write(
                TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.EnterLock);
            lock (this.syncRoot)
            {
                this.writers.Add(writer.InstanceIdentity, writer);
                //In case of crash during recording, all currently running recordings will be restored.
                //We remember the current recordings by saving paths so that we can restore them after restart.
                this.writerSettings.OngoingRecordings.Add(path.LocalPath);
                // Saving right away keeps the path in the settings if the process dies
                // mid-recording, so the next constructor's RestoreBrokenRecordings finds it.
                this.writerSettings.Save();
                // Dictionary.Add throws ArgumentException if this identity is already present; the
                // instrumentation entry below uses the indexer and overwrites instead.
                this.paths.Add(writer.InstanceIdentity, path.LocalPath);
                this.instrumentationProviders[writer.InstanceIdentity] = instrumentation;
            }

            Trace.Tracer.Write(
                TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.ExitLock);

            Trace.Tracer.Write(
                TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.RouteCreated,
                new object[] { writer.InstanceIdentity, path.LocalPath });

            this.notificationBroker.Publish(new RouteWriterCreateNotification(identity, path, false));
            this.WriterCreated(this, new RouteEventArgs(writer.InstanceIdentity));
            return writer;
        }

        /// <summary>
        /// Does nothing when the label resolves to no provider; the cache is cleared by the
        /// provider descriptor's instance identity, not by the label.
        /// </summary>
        public void ClearCache(Label label)
        {
            if (this.cacheManager != null)
            {
                var provider = this.ServiceProviderManager.GetServiceProvider(label);
                if (provider != null)
                {
                    this.cacheManager.ClearCache(provider.ProviderDescriptor.InstanceIdentity);
                }
            }
        }

        /// <summary>
        /// The template's site, operator and workspace placeholders are replaced with fixed
        /// defaults, then formatted with {0} prefix, {1} the local time and {2} suffix. Example:
        /// base path P with P.rou on disk returns P-1.rou and leaves the counter at 2. A second
        /// call giving the same P starts at P-2.rou and never tries P.rou.
        /// </summary>
        public Uri CreateUniqueFileName(Uri directory, string prefix, string suffix)
        {
            Trace.Tracer.Write(
                TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.EnterLock);
            lock (this.syncRoot)
            {
                var fileNameTemplate = this.writerSettings.FileNameTemplate;
                fileNameTemplate = fileNameTemplate.Replace(Texts.FILE_TEMPLATE_SITE, Texts.KEY_DEFAULT_SITE);
                fileNameTemplate = fileNameTemplate.Replace(Texts.FILE_TEMPLATE_OPERATOR, Texts.DEFAULT_OPERATOR_USERNAME);
                fileNameTemplate = fileNameTemplate.Replace(Texts.FILE_TEMPLATE_WORKSPACE, Texts.KEY_DEFAULT_WORKSPACE);
                // DateTime.Now is local time; two calls share a base path only when the template's
                // formatting of the time produces the same text.
                var fileName = string.Format(
                    CultureInfo.InvariantCulture, fileNameTemplate, prefix, DateTime.Now, suffix);
                var filePath = Path.Combine(directory.LocalPath, fileName);
                string fileCount = string.Empty;
                // A new base path starts without a suffix and resets the counter, so the first
                // candidate is P.rou.
                if (filePath != this.lastFilePathUsed)
                {
                    this.nextFileNameCount = 1;
                    this.lastFilePathUsed = filePath;
                }
                else
                {
                    // Same base path as last time: the bare name was already handed out, so the
                    // next counted suffix is used at once.
                    fileCount = "-" + this.nextFileNameCount++;
                }

                string generatedFileName;
                // Tries candidates until fileExists reports one missing; every skipped name still
                // advances the counter.
                while (true)
                {
                    generatedFileName = filePath + fileCount + ".rou";
                    if (!this.fileExists(generatedFileName))
                    {
                        break;
                    }

                    fileCount = "-" + this.nextFileNameCount++;
                }

                // The exit trace is written before returning, while still inside the lock.
                Trace.Tracer.Write(
                    TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.ExitLock);
                return new Uri(generatedFileName);
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for an unknown identity, which includes any writer
        /// that has already stopped, since OnStopped removes it.
        /// </summary>
        public IRouteWriter GetWriter(Identity instance)
        {
            Trace.Tracer.Write(
                TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.EnterLock);
            lock (this.syncRoot)
            {
                if (this.writers.ContainsKey(instance))
                {
                    Trace.Tracer.Write(
                        TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.ExitLock);
                    return this.writers[instance];
                }
            }

            Trace.Tracer.Write(
                TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.ExitLock);
            throw new ArgumentOutOfRangeException("instance", Resources.InstanceMissingInList);
        }

        /// <summary>
        /// True from a writer's registration in Create until its Stopped event removes it;
        /// OnStopped reads this after removal to detect the last recording ending.
        /// </summary>
        public bool IsRecording
        {
            get
            {
                bool result;
                lock (this.syncRoot)
                {
                    result = this.writers.Count > 0;
                }

                return result;
            }
        }

        /// <summary>
        /// Events start with an empty handler, so raising them needs no null check.
        /// </summary>
        public event EventHandler<CreateEventArgs> CreatingWriter = (e, s) => { };

        public event EventHandler<RouteEventArgs> WriterCreated = (e, s) => { };

        /// <summary>
        /// Returns the dictionary's value collection itself, not a copy, so it reflects writers
        /// added or removed later.
        /// </summary>
        public IEnumerable<NorriraRealTime.IRouteWriter> Writers
        {
            get { return this.writers.Values.AsEnumerable(); }
        }

        #region events to external consumers

        /// <summary>
        /// Triggers before the recording starts.
        /// </summary>
        public event EventHandler<RouteEventArgs> Starting = (e, s) => { };

        /// <summary>
        /// Triggers after the recording has started.
        /// </summary>
        public event EventHandler<RouteEventArgs> Started = (e, s) => { };

        /// <summary>
        /// Triggers before the recording is about to stop.
        /// </summary>
        public event EventHandler<RouteEventArgs> Stopping = (e, s) => { };

        /// <summary>
        ///  Triggers after the recording has stopped.
        /// </summary>
        public event EventHandler<RouteEventArgs> Stopped = (e, s) => { };

        /// <summary>
        /// Triggers when a writer reports write progress.
        /// </summary>
        public event EventHandler<WriteProgressEventArgs> Progress = (s, e) => { };

        /// <summary>
        /// Occurs when a recording has been paused.
        /// </summary>
        public event EventHandler<RouteEventArgs> Paused = (e, s) => { };

        /// <summary>
        /// Occurs after a recording has been resumed if it was paused.
        /// </summary>
        public event EventHandler<RouteEventArgs> Resumed = (e, s) => { };

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="WriterManager"/> class.
        /// </summary>
        /// <param name="serviceProviderManager">The service manager.</param>
        /// <param name="cacheManager">The cache manager instance.</param>
        /// <param name="dataContractSurrogate">Data contract surrogate to handle serialization of the message headers.</param>
        /// <param name="notificationBroker">The Notification Broker.</param>
        /// <param name="container">The Unity Container.</param>
        public WriterManager(
            IServiceProviderManager serviceProviderManager,
            CacheManager cacheManager,
            IDataContractSurrogate dataContractSurrogate,
            INotificationBroker notificationBroker,
            IUnityContainer container)
        {
            // The service provider manager, cache manager and container are required; the data
            // contract surrogate and notification broker are stored without a check.
            if (serviceProviderManager == null)
            {
                Trace.Tracer.Write(
                    TraceCategory.RealTimeRouteManager, TraceEventType.Critical, Resources.ArgumentNull);

                throw new ArgumentNullException("serviceProviderManager");
            }

            if (cacheManager == null)
            {
                Trace.Tracer.Write(
                    TraceCategory.RealTimeRouteManager, TraceEventType.Critical, Resources.ArgumentNull);

                throw new ArgumentNullException("cacheManager");
            }

            this.cacheManager = cacheManager;
            this.dataContractSurrogate = dataContractSurrogate;

            if (container == null)
            {
                Trace.Tracer.Write(
                    TraceCategory.RealTimeRouteManager,
                    TraceEventType.Critical,
                    Resources.ContainerMightBeNull);
                throw new ArgumentNullException("container");
            }

            this.container = container;
            this.notificationBroker = notificationBroker;
            this.ServiceProviderManager = serviceProviderManager;
            // Subscribing before AddAllProviders means a provider that attaches after this point
            // still reaches the cache through OnProviderAttached.
            this.ServiceProviderManager.ProviderAttached += this.OnProviderAttached;
            this.ServiceProviderManager.ProviderDetached += this.OnProviderDetached;
            this.ServiceProviderManager.AllProvidersDetached += this.OnAllProvidersDetached;

            this.AddAllProviders();
            // Runs last because restoring needs the container, the surrogate, the certificate and
            // the settings already in place.
            this.RestoreBrokenRecordings();
        }

        /// <summary>
        /// Write-only hook that replaces the existence check used by CreateUniqueFileName.
        /// </summary>
        internal Func<string, bool> FileExists
        {
            set
            {
                this.fileExists = value;
            }
        }

        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void OnDispose(bool disposing)
        {
            // Managed cleanup happens only when disposing is true; a finalizer-style call returns
            // at once.
            if (!disposing)
            {
                return;
            }

            Trace.Tracer.Write(TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.EnterLock);
            lock (this.syncRoot)
            {
                // Writers are disposed but stay in writers, paths and OngoingRecordings; their
                // handlers are detached first, so OnStopped never runs for them and their paths
                // remain for restoring at the next construction.
                foreach (var writer in this.writers.Values)
                {
                    this.DisposeWriter(writer);
                }
            }

            Trace.Tracer.Write(
                TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.ExitLock);
            this.ServiceProviderManager.ProviderAttached -= this.OnProviderAttached;
            this.ServiceProviderManager.ProviderDetached -= this.OnProviderDetached;
            this.ServiceProviderManager.AllProvidersDetached -= this.OnAllProvidersDetached;
            // Clears the manager reference after unhooking its three events.
            this.ServiceProviderManager = null;
        }

        /// <summary>
        /// Called from OnStopped. It disposes and drops the writer if present, then removes its
        /// path from the persisted recordings. An ArgumentException from that settings update is
        /// logged and swallowed, but an identity with no stored path throws
        /// ArgumentOutOfRangeException even if a writer was removed.
        /// </summary>
        private void RemoveWriter(Identity identity)
        {
            Trace.Tracer.Write(TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.EnterLock);
            Writer writer;
            lock (this.syncRoot)
            {
                if (this.writers.ContainsKey(identity))
                {
                    writer = this.writers[identity];
                    this.DisposeWriter(writer);
                    this.writers.Remove(identity);
                    Trace.Tracer.Write(
                        TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.WriterRemoved, new object[] { writer.InstanceIdentity });
                }

                if (this.paths.ContainsKey(identity))
                {
                    try
                    {
                        this.writerSettings.OngoingRecordings.Remove(this.paths[identity]);
                        this.writerSettings.Save();
                    }
                    catch (ArgumentException ex)
                    {
                        Trace.Tracer.Write(
                            TraceCategory.RealTimeRouteManager, TraceEventType.Critical, Resources.JoinFailed, ex);
                    }

                    // The path mapping is dropped even when the settings update failed above.
                    this.paths.Remove(identity);
                    Trace.Tracer.Write(
                        TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.RouteRemoved, identity);
                }
                else
                {
                    Trace.Tracer.Write(
                        TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.ExitLock);
                    // The lock statement releases syncRoot when this exception leaves the block.
                    throw new ArgumentOutOfRangeException("identity", Resources.IdentityMissingInList);
                }
            }

            Trace.Tracer.Write(TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.ExitLock);
        }

        /// <summary>
        /// Each writer gets its own instrumentation instance, labeled with the writer's identity
        /// text so counters can be told apart.
        /// </summary>
        private static IRouteInstrumentationProvider CreateWriterInstrumentation(NorriraRealTime.IRouteWriter writer, IUnityContainer container)
        {
            var provider = container.ResolveSafe<IRouteInstrumentationProvider>();
            provider.InstanceDescription = writer.InstanceIdentity.ToString();
            return provider;
        }

        /// <summary>
        /// Does nothing when no instrumentation was stored for the writer; otherwise it removes the
        /// counter instance before dropping the entry.
        /// </summary>
        private void RemoveWriterInstrumentation(NorriraRealTime.IRouteWriter writer)
        {
            IRouteInstrumentationProvider provider;
            if (this.instrumentationProviders.TryGetValue(writer.InstanceIdentity, out provider))
            {
                provider.RemoveCounterInstance();
                this.instrumentationProviders.Remove(writer.InstanceIdentity);
            }
        }

        /// <summary>
        /// Callers hold syncRoot and remove the writer from the dictionaries themselves. The order
        /// is instrumentation first, then every handler attached in Create, then Dispose, so events
        /// raised during Dispose do not reach this manager.
        /// </summary>
        private void DisposeWriter(Writer writer)
        {
            this.RemoveWriterInstrumentation(writer);
            writer.Starting -= this.OnStarting;
            writer.Started -= this.OnStarted;
            writer.Stopping -= this.OnStopping;
            writer.Stopped -= this.OnStopped;
            writer.Progress -= this.OnProgress;
            writer.Paused -= this.OnPaused;
            writer.Resumed -= this.OnResumed;
            writer.Dispose();
        }

        /// <summary>
        /// Registers with the cache the providers already known at construction; later ones arrive
        /// through OnProviderAttached.
        /// </summary>
        private void AddAllProviders()
        {
            foreach (var provider in this.ServiceProviderManager.ServiceProviders)
            {
                this.cacheManager.AddProvider(provider);
            }
        }

        private IServiceProviderManager ServiceProviderManager { get; set; }

        /// <summary>
        /// The provider goes to the cache first, then to every writer whose Labels contain its
        /// label. SelectMany pairs a writer with each of its labels, so a writer is visited once
        /// per matching label.
        /// </summary>
        private void OnProviderAttached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            var provider = this.ServiceProviderManager.GetServiceProvider(e.ServiceProviderDescriptor.InstanceIdentity);
            this.cacheManager.AddProvider(provider);
            Trace.Tracer.Write(TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.EnterLock);
            lock (this.syncRoot)
            {
                var writers = this.writers.Values.SelectMany(writer => writer.Labels, (writer, label) => new { writer, label })
                        .Where(ex => ex.label == provider.Label)
                        .Select(ex => ex.writer);
                foreach (var writer in writers)
                {
                    writer.Add(provider);
                }
            }

            Trace.Tracer.Write(
                TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.ExitLock);
        }

        /// <summary>
        /// A single detached provider is removed from all writers and from the cache.
        /// </summary>
        private void OnProviderDetached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            this.RemoveProvider(e.ServiceProviderDescriptor.InstanceIdentity);
        }

        /// <summary>
        /// Removes every provider whose descriptor names the detached supplier as its server.
        /// </summary>
        private void OnAllProvidersDetached(object sender, ServiceProviderSupplierEventArgs e)
        {
            foreach (var provider in this.ServiceProviderManager.ServiceProviders
                .Where(provider => provider.ProviderDescriptor.ServerInstanceIdentity == e.SupplierIdentity))
            {
                this.RemoveProvider(provider.ProviderDescriptor.InstanceIdentity);
            }
        }

        /// <summary>
        /// Appends the preferred live position provider's label when a position manager exists, a
        /// preferred provider identity is set, it resolves to a provider, and its label is not
        /// already present. Example: [A, B] with preferred label C becomes [A, B, C]; with
        /// preferred label A it is returned unchanged.
        /// </summary>
        private Label[] FindPositionProvider(Label[] serviceProviders)
        {
            var positionManager = this.container.ResolveSafe<IPositionManager>();
            if (positionManager != null)
            {
                var livePositionProvider = positionManager.LivePositionProvider;
                if (livePositionProvider != null && livePositionProvider.PreferredProvider.ProviderInstanceIdentity != Identity.Empty)
                {
                    var provider = this.ServiceProviderManager.GetServiceProvider(livePositionProvider.PreferredProvider.ProviderInstanceIdentity);
                    if (provider != null && !serviceProviders.Contains(provider.Label))
                    {
                        serviceProviders = serviceProviders.Concat(new[] { new Label(provider.Label) }).ToArray();
                    }
                }
            }

            return serviceProviders;
        }

        /// <summary>
        /// Writers drop the provider while the lock is held; the cache removal happens after the
        /// lock is released.
        /// </summary>
        private void RemoveProvider(Identity instanceIdentity)
        {
            Trace.Tracer.Write(
                TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.EnterLock);
            lock (this.syncRoot)
            {
                foreach (var writer in this.writers.Values)
                {
                    writer.Remove(instanceIdentity);
                }
            }

            Trace.Tracer.Write(
                TraceCategory.RealTimeRouteManager, TraceEventType.Information, Resources.ExitLock);
            this.cacheManager.RemoveProvider(instanceIdentity);
        }

        /// <summary>
        /// The paths are copied to an array first because the loop removes entries from the live
        /// list. Each path is removed and saved before its restore call, so a path is handed to the
        /// restore handler only once, even if that restore throws out of the constructor.
        /// </summary>
        private void RestoreBrokenRecordings()
        {
            var paths = this.writerSettings.OngoingRecordings.ToArray();
            foreach (var path in paths)
            {
                lock (this.syncRoot)
                {
                    this.writerSettings.OngoingRecordings.Remove(path);
                    this.writerSettings.Save();
                }

                RouteRestoreHandler.RestoreBrokenRecording(this.dataContractSurrogate, this.EncryptCertificate, this.container, path);
            }
        }

        #region Handling of events to external consumers

        /// <summary>
        /// The writer is removed before anything is raised, so IsRecording already excludes it.
        /// Stopped and the Stopped notification follow, and InactiveAfterRecording is also
        /// published when no writer is left.
        /// </summary>
        private void OnStopped(object sender, RouteEventArgs e)
        {
            this.RemoveWriter(e.Identity);
            this.Stopped(this, e);
            this.notificationBroker.Publish(
                new RouteWriterNotification(
                    e.Identity, RecordingState.Stopped));
            if (!this.IsRecording)
            {
                this.notificationBroker.Publish(
                    new RouteWriterNotification(
                        e.Identity, RecordingState.InactiveAfterRecording));
            }
        }

        /// <summary>
        /// Re-raises with this manager as sender and publishes the Stopping state.
        /// </summary>
        private void OnStopping(object sender, RouteEventArgs e)
        {
            this.Stopping(this, e);
            this.notificationBroker.Publish(
                new RouteWriterNotification(
                    e.Identity, RecordingState.Stopping));
        }

        /// <summary>
        /// Re-raises with this manager as sender and publishes the Recording state.
        /// </summary>
        private void OnStarted(object sender, RouteEventArgs e)
        {
            this.Started(this, e);
            this.notificationBroker.Publish(
                new RouteWriterNotification(
                    e.Identity, RecordingState.Recording));
        }

        /// <summary>
        /// Re-raises with this manager as sender and publishes the Starting state.
        /// </summary>
        private void OnStarting(object sender, RouteEventArgs e)
        {
            this.Starting(this, e);
            this.notificationBroker.Publish(
                new RouteWriterNotification(
                    e.Identity, RecordingState.Starting));
        }

        /// <summary>
        /// Progress is passed on first; the data count then goes to the writer's instrumentation,
        /// and progress for an identity with no stored instrumentation is only passed on.
        /// </summary>
        private void OnProgress(object sender, WriteProgressEventArgs e)
        {
            if (this.Progress != null)
            {
                this.Progress(this, e);
            }

            IRouteInstrumentationProvider instrumentation;
            if (!this.instrumentationProviders.TryGetValue(e.Identity, out instrumentation))
            {
                return;
            }

            instrumentation.FireWriteDataEvent(e.Count);
        }

        /// <summary>
        /// Re-raises with this manager as sender and publishes the Paused state.
        /// </summary>
        private void OnPaused(object sender, RouteEventArgs e)
        {
            this.Paused(this, e);
            this.notificationBroker.Publish(
                new RouteWriterNotification(
                    e.Identity, RecordingState.Paused));
        }

        /// <summary>
        /// Re-raises with this manager as sender and publishes the Resumed state.
        /// </summary>
        private void OnResumed(object sender, RouteEventArgs e)
        {
            this.Resumed(this, e);
            this.notificationBroker.Publish(
                new RouteWriterNotification(
                    e.Identity, RecordingState.Resumed));
        }

        #endregion
        /// <summary>
        /// Decodes the stored Base64 text into a certificate, looks it up through
        /// CryptoHelper.FindCertificate with false, and casts the result. It yields null for an
        /// empty setting, for a result that is not an X509Certificate2, or after a logged
        /// ArgumentNullException or FormatException; other exceptions, such as
        /// CryptographicException from the certificate constructor, propagate.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509Certificate2 EncryptCertificate
        {
            get
            {
                System.Security.Cryptography.X509Certificates.X509Certificate2 certificate = null;
                lock (this.syncRoot)
                {
                    try
                    {
                        certificate = string.IsNullOrEmpty(this.writerSettings.Certificate) ? null
                            : CryptoHelper.FindCertificate(
                               new System.Security.Cryptography.X509Certificates.X509Certificate2(Convert.FromBase64String(this.writerSettings.Certificate)), false) as System.Security.Cryptography.X509Certificates.X509Certificate2;
                    }
                    catch (ArgumentNullException ex)
                    {
                        Trace.Tracer.Write(
                            TraceCategory.RealTimeRouteManager, TraceEventType.Critical, Resources.EncryptCertificateLoadingFailed, ex.ToString());
                    }
                    catch (FormatException ex2)
                    {
                        Trace.Tracer.Write(
                            TraceCategory.RealTimeRouteManager, TraceEventType.Critical, Resources.EncryptCertificateLoadingFailed, ex2.ToString());
                    }
                }

                return certificate;
            }
        }

        /// <summary>
        /// The new identity is passed to the container as the constructor parameter named
        /// instanceIdentity. A resolution failure becomes RouteCreateException with cause
        /// CanNotOpenTarget and the container's message.
        /// </summary>
        private Writer CreateWriter(Identity instanceIdentity)
        {
            try
            {
                var writer = this.container.Resolve<Writer>(new ParameterOverride("instanceIdentity", instanceIdentity));
                return writer;
            }
            catch (ResolutionFailedException exception)
            {
                throw new RouteCreateException(RouteCreateCause.CanNotOpenTarget, exception.Message);
            }
        }

        /// <summary>
        /// Union removes duplicates as judged by Label equality, including duplicates within the
        /// caller's array. Example: [A, A, B] with informal providers [B, C] becomes [A, B, C], and
        /// then the preferred position provider's label may be appended.
        /// </summary>
        private Label[] AddPreDefinedServiceProviders(Label[] serviceProviders)
        {
            var preDefinedServiceProviders = this.ServiceProviderManager.ServiceProviders
                .Where(provider => provider.ServiceProviderType == ServiceProviderType.Informal)
                .Select(provider => provider.Label).ToArray();

            serviceProviders = serviceProviders.Union(preDefinedServiceProviders).ToArray();
            serviceProviders = this.FindPositionProvider(serviceProviders);
            return serviceProviders;
        }
    }
}
