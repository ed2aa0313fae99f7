/*
 * Records a real-time route into a route store, from creation through recording to closing. Create
 * opens the store and binds the content, action log and system information writers to it. Add
 * attaches service providers, and starts them at once if recording is already running. Start
 * stamps the start time, writes planned waypoints, flushes every writer and starts the providers,
 * the track writer and a one-shot timer that re-arms itself to raise Progress and to flush
 * provider channels every fifteenth tick. Started and Stopped are derived from the content's start
 * and stop times, so calls must follow the order constructor, Create, Add/Start, Stop, then Close
 * or Dispose, which finalizes the package properties on a thread-pool thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Timers;

using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
using Microsoft.Practices.Unity;

using NORRIRA.Core.Container;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Collaboration;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Position;
using NORRIRA.Route.RealTime.Maps;
using NORRIRA.Route.RealTime.Position;
using NORRIRA.Route.Storage;
using NORRIRA.ServiceModel;

using RouteStatus = NORRIRA.Domain.Route.RouteStatus;

namespace NORRIRA.Route.RealTime
{
    /// <summary>
    /// The licence provider attribute is what Init's LicenseManager.GetLicense(this) consults; the
    /// licence obtained is held for the object's lifetime and disposed in OnDispose.
    /// </summary>
    [System.ComponentModel.LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [IdentityRepositoryLicense("{DB9AB440-F161-4710-9B0E-0555FE58A752}", "{F509A1E0-7752-48E9-80AB-0C28C12DD265}")]
    public class Route : BaseRoute
    {
        /// <summary>
        /// Milliseconds between ticks; because AutoReset is false and the handler re-arms in its
        /// finally block, ticks never overlap and are spaced 2 s plus the handler's own run time.
        /// </summary>
        private const int PeriodicUpdateTimerInterval = 2000;
        /// <summary>
        /// Ticks between channel flushes: at the 2 s interval this is a flush roughly every 30 s or
        /// later.
        /// </summary>
        private const uint FlushChannelsInterval = 15;
        #region Private Declarations  
        /// <summary>
        /// Backing store for the Progress event.
        /// </summary>
        private EventHandler<WriteProgressEventArgs> fileWriteProgress = (s, e) => { };
        private System.ComponentModel.License license;
        private IUnityContainer container;
        /// <summary>
        /// Pre-incremented by NextRelationshipIdentity, so the first provider added gets 1.
        /// </summary>
        private int nextRelationshipIdentity;
        private System.Timers.Timer periodicUpdateTimer;
        /// <summary>
        /// Ticks since the last channel flush; only the timer handler touches it, and ticks cannot
        /// overlap.
        /// </summary>
        private uint periodicTimerCalls;
        /// <summary>
        /// Guards the timer field between disposal in Stop/OnDispose and the re-arm in the elapsed
        /// handler, so a disposed timer is never restarted.
        /// </summary>
        private readonly object periodicUpdateTimerSyncRoot = new object();
        private readonly object syncObject = new object();
        /// <summary>
        /// Read once in the static constructor and shared by every route instance.
        /// </summary>
        private static readonly RouteRecordingConfigurationSection RouteRecordingConfiguration;
        /// <summary>
        /// Stays true after Resume, so Stop still adds the Paused flag to the recorded status.
        /// </summary>
        private bool pauseExecuted;
        /// <summary>
        /// Read by Add so that providers added while paused start paused.
        /// </summary>
        private bool paused;

        #endregion

        #region Constructors

        /// <summary>
        /// PreInit runs before Init; Init obtains the licence and builds the writers and timer, but
        /// no store exists until Create is called.
        /// </summary>
        public Route(Identity instanceIdentity, IProbeDescriptor probeDescriptor, IDataContractSurrogate dataContractSurrogate, IUnityContainer container)
            : base(dataContractSurrogate)
        {
            PreInit();
            Init(instanceIdentity, probeDescriptor, container);
        }

        #endregion

        /// <summary>
        /// Only one store per route: a second call throws. When encryption is required, a
        /// transaction keyed by content identity and file name is logged in the store's directory,
        /// and OnClose later moves it to Recorded.
        /// </summary>
        public void Create(Uri storage, bool overwriteExisting, X509Certificate encryptCertificate)
        {
            if (Store != null)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().DeclaringType.Name + " has already been created.");
            }
            Store = RouteStore.Create(storage.LocalPath, overwriteExisting, encryptCertificate); 
            // If RouteStore.Create yields null, the writers are left unbound, while Store stays
            // null and later calls that check it will throw.
            if (Store != null)
            {
                MyActionLogger.SetStore(Store);
                MyContent.SetStore(Store);
                MySystemInformation.SetStore(Store);
                MyTrackWriter.SetWaypointWriter(WaypointTrackWriter);
            }
            // Copied before any Add, because Add passes this flag to each provider it creates.
            UseFallbackRecordingBuffer = RouteRecordingConfiguration.UseFallbackRecordingBuffer;

            if (CryptoHelper.EncryptionRequired)
            {
                var fileName = Path.GetFileName(storage.LocalPath);
                var directoryName = Path.GetDirectoryName(storage.LocalPath);

                if (directoryName != null)
                {
                    TransactionLogger.Add(new DirectoryInfo(directoryName), new Transaction(MyContent.Identity, fileName));
                }
            }
        }

        /// <summary>
        /// The callback is invoked from OnClose's finally block only when OnClose gets past its
        /// early return; if the store is null or already closed, it is never called.
        /// </summary>
        public void CloseAsync(Action stopCompleted)
        {
            ThreadPool.QueueUserWorkItem(state => OnClose((Action)state), stopCompleted);
        }

        /// <summary>
        /// Each call resolves a fresh provider record from the container and gives it the next
        /// relationship identity; a provider that refuses to be added is dropped silently and not
        /// registered.
        /// </summary>
        public void Add(NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider, TimeSpan readBufferTime)
        {
            if (Store == null)
            {
                throw new InvalidOperationException("The route must be created before adding a service provider.");
            }

            var serviceProviderInformation = container.Resolve<ServiceProviderInformation>();
            serviceProviderInformation.UseFallbackRecordingBuffer = UseFallbackRecordingBuffer;
            serviceProviderInformation.InitializeAsPaused = paused;

            if (!serviceProviderInformation.AddServiceProvider(Store, NextRelationshipIdentity, serviceProvider, readBufferTime))
            {
                return;
            }
            AddInformation(serviceProviderInformation);

            // A provider added after Start is started immediately and the store flushed, so late
            // providers record like the others.
            if (Started)
            {
                serviceProviderInformation.Start(readBufferTime);
                Store.Flush();
            }
        }

        /// <summary>
        /// Unknown identities are ignored; a known provider is only stopped here.
        /// </summary>
        public void Remove(Identity serviceProviderIdentity)
        {
            var server = GetMyServiceProvider(serviceProviderIdentity);
            if (server != null)
            {
                server.Stop();
            }
        }

        public void RemoveAllServiceProviders()
        {
            // Identities are copied to an array first, so stopping providers cannot disturb the
            // enumeration.
            var serviceProviderIdentities = MyServiceProviders.Select(provider => provider.InstanceIdentity).ToArray();

            foreach (var serviceProviderIdentity in serviceProviderIdentities)
            {
                Remove(serviceProviderIdentity);
            }
        }

        public void SetDescription(string value)
        {
            MyContent.Description = value;
        }

        public void SetSubject(string value)
        {
            MyContent.Subject = value;
        }

        public void SetTags(string tags)
        {
            MyContent.Tags = tags;
        }

        /// <summary>
        /// Requires Create first and runs once; setting StartTime makes Started true, so a second
        /// call throws.
        /// </summary>
        public void Start(TimeSpan readBufferTime)
        {
            if (Store == null)
            {
                throw new InvalidOperationException("The route must be created before adding a service provider.");
            }
            if (Started)
            {
                throw new InvalidOperationException("The route has already been started.");
            }

            // The package status is written from the content status before it is switched to
            // Recording.
            Store.PackageProperties.ContentStatus = MyContent.Status.ToString();
            Store.Flush();
            MyActionLogger.Flush();
            MyContent.Time.StartTime = UtcTime.Now;

            MyContent.Status = RouteStatus.Recording;
            MyContent.Flush();

            // Planned waypoints are copied only when no route writer exists yet and the
            // container's planned route is non-empty; an existing writer is just flushed.
            if (MyWaypointRoute == null)
            {
                var plannedRoute = container.Resolve<IPlannedRoute>();

                if (plannedRoute.Waypoints.Any())
                {

                    MyWaypointRoute = new WaypointSetWriter(WaypointType.Route);
                    MyWaypointRoute.SetStore(Store);
                    IWaypointGroupWriter waypointGroup = MyWaypointRoute.CreateWaypointGroupWriter(Properties.Resources.PlannedWaypointGroupName);
                    foreach (var plannedWaypoint in plannedRoute.Waypoints)
                    {
                        waypointGroup.AddWaypoint(plannedWaypoint.Position, plannedWaypoint.Identity);
                    }
                    MyWaypointRoute.Flush();
                }
            }
            else
            {
                MyWaypointRoute.Flush();
            }

            if (MyWaypointTrack != null)
            {
                MyWaypointTrack.Flush();
            }

            if (MyMapSet != null)
            {
                MyMapSet.Flush();
            }

            // Every provider is flushed before any is started, so all headers are written before
            // data arrives.
            foreach (var serverProvider in MyServiceProviders)
            {
                serverProvider.Flush();
            }

            foreach (var serverProvider in MyServiceProviders)
            {
                serverProvider.Start(readBufferTime);
            }

            if (MyTrackWriter != null)
            {
                MyTrackWriter.Start();
            }

            // First arm of the one-shot timer; later ticks are re-armed by the elapsed handler.
            periodicUpdateTimer.Start();
        }

        /// <summary>
        /// The timer is disposed first so the handler cannot re-arm it while providers stop.
        /// Setting StopTime makes Stopped true, which keeps OnClose from calling Stop again.
        /// </summary>
        public void Stop()
        {
            lock (periodicUpdateTimerSyncRoot)
            {
                DisposePeriodicUpdateTimer();
            }

            foreach (var serverProvider in MyServiceProviders)
            {
                serverProvider.Stop();
            }

            MyContent.Time.StopTime = UtcTime.Now;
            var status = RouteStatus.Recorded;

            // Example: Pause then Resume during recording gives Recorded | Paused.
            if (pauseExecuted)
                status |= RouteStatus.Paused;

            MyContent.Status = status;
        }

        /// <summary>
        /// Close blocks until the package is finalized; the store is then cancelled.
        /// </summary>
        public void Cancel()
        {
            Close();
            Store.Cancel();
        }

        /// <summary>
        /// Created lazily on first access and bound to the store current at that moment.
        /// </summary>
        public MapSet MapSetWriter
        {
            get
            {
                if (MyMapSet == null)
                {
                    MyMapSet = new MapSet(DataContractSurrogate);
                    MyMapSet.SetStore(Store);
                }

                return MyMapSet;
            }
        }

        public WaypointSetWriter WaypointRouteWriter
        {
            get
            {
                if (MyWaypointRoute == null)
                {
                    MyWaypointRoute = new WaypointSetWriter(WaypointType.Route);
                    MyWaypointRoute.SetStore(Store);
                }

                return MyWaypointRoute;
            }
        }

        public WaypointSetWriter WaypointTrackWriter
        {
            get
            {
                if (MyWaypointTrack == null)
                {
                    MyWaypointTrack = new WaypointSetWriter(WaypointType.Track);
                    MyWaypointTrack.SetStore(Store);
                }

                return MyWaypointTrack;
            }
        }

        /// <summary>
        /// Occurs periodically while recording with the number of elements written.
        /// </summary>
        public event EventHandler<WriteProgressEventArgs> Progress
        {
            // Lock-free subscribe: the combined delegate is swapped in only if the field still
            // holds the value read, otherwise the loop retries with the newer value.
            add
            {
                EventHandler<WriteProgressEventArgs> handler;
                EventHandler<WriteProgressEventArgs> currentHandler = this.fileWriteProgress;

                do
                {
                    handler = currentHandler;
                    EventHandler<WriteProgressEventArgs> newHandler = (EventHandler<WriteProgressEventArgs>)Delegate.Combine(handler, value);
                    currentHandler = Interlocked.CompareExchange(ref this.fileWriteProgress, newHandler, handler);
                }
                while (currentHandler != handler);
            }
            // Same compare-and-swap loop as add, using Delegate.Remove.
            remove
            {
                EventHandler<WriteProgressEventArgs> handler;
                EventHandler<WriteProgressEventArgs> currentHandler = this.fileWriteProgress;

                do
                {
                    handler = currentHandler;
                    EventHandler<WriteProgressEventArgs> newHandler = (EventHandler<WriteProgressEventArgs>)Delegate.Remove(handler, value);
                    currentHandler = Interlocked.CompareExchange(ref this.fileWriteProgress, newHandler, handler);
                }
                while (currentHandler != handler);
            }
        }

        /// <summary>
        /// Registers the given scope paired with the Route type with the domain collaborator.
        /// </summary>
        internal static void OnScope(int scope)
        {
            DomainCollaborator.Instance.SetScope(Tuple.Create(scope, typeof(Route)));
        }

        /// <summary>
        /// Runs under syncObject so concurrent disposals serialize; Close blocks until closing
        /// completes, and the base disposal runs whether or not disposing is true.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            lock (syncObject)
            {
                if (disposing)
                {
                    if (license != null)
                    {
                        license.Dispose();
                    }
                    Close();
                    DisposePeriodicUpdateTimer();
                }
                base.OnDispose(disposing);
            }
        }

        /// <summary>
        /// Idempotent: the field is nulled after disposal, so repeated calls do nothing. The lock
        /// is re-entrant, so Stop calling this while holding it is fine.
        /// </summary>
        private void DisposePeriodicUpdateTimer()
        {
            lock (periodicUpdateTimerSyncRoot)
            {
                if (periodicUpdateTimer != null)
                {
                    periodicUpdateTimer.Stop();
                    periodicUpdateTimer.Elapsed -= OnPeriodicUpdateTimerElapsed;
                    periodicUpdateTimer.Dispose();
                    periodicUpdateTimer = null;
                }
            }
        }

        private ServiceProviderInformation GetMyServiceProvider(Identity serviceProviderIdentity)
        {
            return GetServiceProvider(serviceProviderIdentity) as ServiceProviderInformation;
        }

        private IEnumerable<ServiceProviderInformation> MyServiceProviders
        {
            // Re-evaluated on each enumeration, keeping only providers of the
            // ServiceProviderInformation type.
            get { return InternalServiceProviders.Where(provider => provider is ServiceProviderInformation).Select(provider => provider as ServiceProviderInformation); }
        }

        private bool UseFallbackRecordingBuffer { get; set; }

        private Content MyContent
        {
            get { return InternalContent as Content; }
            set { InternalContent = value; }
        }

        private SystemInformation MySystemInformation
        {
            get { return InternalSystemInformation as SystemInformation; }
            set { InternalSystemInformation = value; }
        }

        private MapSet MyMapSet
        {
            get { return InternalMapSet as MapSet; }
            set { InternalMapSet = value; }
        }

        private WaypointSetWriter MyWaypointRoute
        {
            get { return InternalWaypointRoute as WaypointSetWriter; }
            set { InternalWaypointRoute = value; }
        }

        private WaypointSetWriter MyWaypointTrack
        {
            get { return InternalWaypointTrack as WaypointSetWriter; }
            set { InternalWaypointTrack = value; }
        }

        private TrackWriter MyTrackWriter { get; set; }
        private ActionLogger MyActionLogger
        {
            get { return InternalActionLogger as ActionLogger; }
            set { InternalActionLogger = value; }
        }

        /// <summary>
        /// Runs OnClose on a pool thread and blocks the caller on an event until OnClose's callback
        /// sets it.
        /// </summary>
        private void Close()
        {
            if (Store == null || Store.State == RouteStoreState.Closed)
            {
                return;
            }
            var closedWait = new ManualResetEvent(false);
            CloseAsync(() => closedWait.Set());
            Tracer.Write(TraceCategory.Debug, TraceEventType.Information, Properties.Resources.WaitForRouteToBeClosedTraceMessage);
            closedWait.WaitOne();

            Tracer.Write(TraceCategory.Debug, TraceEventType.Information, Properties.Resources.RouteClosedTraceMessage);
        }

        /// <summary>
        /// Closing order: stop recording if still running, stop the track writer, close map and
        /// waypoint writers, the action log and system information, copy content metadata into the
        /// package properties, then close content and store.
        /// </summary>
        private void OnClose(Action closed)
        {
            if (Store == null || Store.State == RouteStoreState.Closed)
            {
                return;
            }
            try
            {
                // The directory and identity are captured before the content and store are closed,
                // for the transaction update below.
                var directoryName = Path.GetDirectoryName(Store.FileName);
                var identity = MyContent.Identity;

                if (!Stopped)
                {
                    Stop();
                }

                if (MyTrackWriter != null)
                {
                    MyTrackWriter.Stop();
                }

                if (MyMapSet != null)
                {
                    MyMapSet.Close();
                }
                if (MyWaypointRoute != null)
                {
                    MyWaypointRoute.Close();
                }
                if (MyWaypointTrack != null)
                {
                    MyWaypointTrack.Close();
                }

                MyActionLogger.Close();
                MySystemInformation.Close();

                // The package's Created property takes the stop time, not the start time.
                Store.PackageProperties.Created = MyContent.Time.StopTime.Time;
                Store.PackageProperties.Creator = MyContent.Creator.UserName;
                Store.PackageProperties.Description = MyContent.Description;
                Store.PackageProperties.Subject = MyContent.Subject;
                Store.PackageProperties.ContentType = MyContent.ProbeDescriptor.Name;
                Store.PackageProperties.Keywords = MyContent.Tags;

                // The status is read before the content is closed and handed to InternalClose.
                var status = MyContent.Status;
                MyContent.Close();
                InternalClose(status);

                // Failures to sign or open the transaction log are traced and do not abort
                // closing.
                if (CryptoHelper.EncryptionRequired)
                {
                    try
                    {
                        if (directoryName != null)
                        {
                            TransactionLogger.UpdateState(new DirectoryInfo(directoryName), identity, RouteStatus.Recorded);
                        }
                    }
                    catch (TransactionSigningException ex)
                    {
                        Tracer.Write(TraceCategory.Debug, TraceEventType.Error, ex.Message);
                    }
                    catch (TransactionLogOpenException ex)
                    {
                        Tracer.Write(TraceCategory.Debug, TraceEventType.Error, ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Information, Properties.Resources.ExceptionDuringCloseTraceMessage, ex.ToString());
            }
            finally
            {
                closed();
            }
        }

        /// <summary>
        /// Not an idempotent property: every read advances the counter, e.g. reads give 1, 2, 3.
        /// </summary>
        private int NextRelationshipIdentity
        {
            get
            {
                nextRelationshipIdentity++;

                return nextRelationshipIdentity;
            }
        }

        /// <summary>
        /// MinValue marks "not yet set"; these times are the only record of the run state.
        /// </summary>
        private bool Started { get { return MyContent.Time.StartTime != UtcTime.MinValue; } }
        private bool Stopped { get { return MyContent.Time.StopTime != UtcTime.MinValue; } }

        #region Initialization

        /// <summary>
        /// Method called before initializing fields.
        /// </summary>
        private void PreInit()
        {
        }

        /// <summary>
        /// Method called to initialize fields.
        /// </summary>
        // Written (the first commit kept only the method's frame): a route is written under the real-time route's
        // licence (the class's IdentityRepositoryLicense), which the licence manager grants or refuses with a
        // LicenseException; then the route's content, system information, action log, track writer and the timer of
        // its periodic progress and flushes are made.
        private void Init(Identity instanceIdentity, IProbeDescriptor probeDescriptor, IUnityContainer unityContainer)
        {
            container = unityContainer;
            // Throws if the licence is refused, before any writer is built.
            license = NORRIRA.Domain.License.LicenseManager.GetLicense(this);

            MyContent = new Content(instanceIdentity, DataContractSurrogate, container);
            if (probeDescriptor != null)
            {
                MyContent.ProbeDescriptor = probeDescriptor;
            }

            MySystemInformation = new SystemInformation(DataContractSurrogate);
            // System information is gathered asynchronously and is not awaited here.
            MySystemInformation.InitializeAsync(container);
            MyActionLogger = new ActionLogger(container.ResolveSafe<NORRIRA.Domain.Notification.INotificationBroker>());

            var positionManager = container.ResolveSafe<IPositionManager>();
            // Without a position manager, the track writer gets a null live position provider.
            MyTrackWriter = new TrackWriter(positionManager != null ? positionManager.LivePositionProvider : null);

            // AutoReset false turns the timer into one-shot ticks that the handler re-arms.
            periodicUpdateTimer = new System.Timers.Timer(PeriodicUpdateTimerInterval) { AutoReset = false };
            periodicUpdateTimer.Elapsed += OnPeriodicUpdateTimerElapsed;
        }

        // Written: what the route writer (Writer) adds to a route, its tags and attachments, stood nowhere.
        internal void AddTags(IEnumerable<string> tags)
        {
            // Existing tags are split on commas and semicolons, merged with the new ones and
            // de-duplicated case-sensitively, then re-joined with semicolons. Example: "a,b;c"
            // plus {"b","d"} gives "a;b;c;d". Whitespace is not trimmed, so "a, b" keeps " b".
            var all = (MyContent.Tags ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Concat(tags).Distinct();
            MyContent.Tags = string.Join(";", all);
        }

        internal void AddAttachment(Attachment attachment)
        {
            if (Store == null)
            {
                throw new InvalidOperationException("The route must be created before adding an attachment.");
            }

            // The attachment becomes a store part named from its file name; the copy starts at the
            // content stream's current position.
            using (var target = Store.GetStream(PartDescriptors.SpecificRouteAttachmentPartDescriptor(attachment.FileName)))
            {
                attachment.Content.CopyTo(target);
            }
        }

        #endregion

        private void OnPeriodicUpdateTimerElapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                var senderIsNotNull = fileWriteProgress != null;
                // Example: ticks 1 to 14 only count; on tick 15 every provider flushes its
                // channels and the counter resets to 0.
                var flushChannels = ++periodicTimerCalls >= FlushChannelsInterval;
                var count = 0;

                if (senderIsNotNull || flushChannels)
                {
                    foreach (var server in MyServiceProviders)
                    {
                        if (senderIsNotNull)
                        {
                            // Total elements written across all providers, reported in the
                            // Progress event.
                            count += server.GetElementCount();
                        }
                        if (flushChannels)
                        {
                            server.FlushChannels();
                            periodicTimerCalls = 0;
                        }
                    }
                }

                if (fileWriteProgress != null)
                {
                    // Raised with an empty identity because the count covers the whole route.
                    fileWriteProgress(this, new WriteProgressEventArgs(Identity.Empty, count));
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "route.OnPeriodicUpdateTimerElapsed() - exception: {0}", ex.ToString());
                // The failure is traced and rethrown; the finally block still re-arms the timer.
                throw;
            }
            finally
            {
                // Re-arms only while the timer still exists; once Stop or Dispose has nulled it,
                // ticking ends.
                lock (periodicUpdateTimerSyncRoot)
                {
                    if (periodicUpdateTimer != null)
                    {
                        periodicUpdateTimer.Start();
                    }
                }
            }
        }

        static Route()
        {
            // The recording configuration is loaded once per process, before any instance is
            // created.
            RouteRecordingConfiguration = RouteRecordingConfigurationSection.CreateConfigurationSection();
        }

        /// <summary>
        /// Pauses every current provider; the flags make later Adds start paused and make Stop
        /// record the Paused status.
        /// </summary>
        public void Pause()
        {
            pauseExecuted = true;

            paused = true;
            MyServiceProviders.ForEach(sp => sp.Pause());
        }

        /// <summary>
        /// Resumes current providers; pauseExecuted is left set on purpose so Stop still reports
        /// the pause.
        /// </summary>
        public void Resume()
        {
            MyServiceProviders.ForEach(sp => sp.Resume());
            paused = false;
        }
    }
}
