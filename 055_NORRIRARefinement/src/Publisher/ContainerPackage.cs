/*
 * ContainerPackage groups composer containers, optionally tagged with a synchronization identity,
 * and EndOfRouteContainerPackage marks the last package of a route. Dispatchers receive packages
 * through OnNext, pass them to OnContainers, and forward them through SendContainers to the one
 * subscribed observer. ThreadContainerDispatcher posts work to a WPF Dispatcher when one has been
 * set, keeps running counts for tracing, and publishes a finished notification after the last
 * package. PostProcessingThreadContainerDispatcher lets only one package be in flight; later
 * packages wait in a first-in, first-out list, and each finished dispatch goes back through the
 * Dispatcher and a TaskSynchronizer to start the next one.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Trace.TestAutomation;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Publisher
{
    class CacheItem<TIe> where TIe : Domain.Refinement.InformationElement
    {
        public CacheItem(long index, TIe ie)
        {
            Index = index;
            InformationElement = ie;
        }

        public long Index { get; private set; }
        public TIe InformationElement { get; private set; }
    }
    
	public partial class ContainerPackage
	{
		/// <summary>
		/// Every package begins as not last; only EndOfRouteContainerPackage sets the flag to true.
		/// </summary>
		internal ContainerPackage( Identity syncIdentity, IList<ComposerGroupContainer> containers )
		{
			this.syncIdentity = syncIdentity;
			this.containers = containers;
			IsLastPackage = false;
		}
        private readonly Identity syncIdentity;
        private readonly IList<ComposerGroupContainer> containers;
        
	    internal IList<ComposerGroupContainer> Containers
	    {
            get { return containers; }
	    }

	    internal Identity SyncIdentity
	    {
            get { return syncIdentity; }
	    }

	    public bool IsLastPackage { get; protected set; }

		/// <summary>
		/// A package of containers that belongs to no synchronization.
		/// </summary>
		internal ContainerPackage( IList<ComposerGroupContainer> containers )
			: this( Identity.Empty, containers )
		{
		}
	}
    

    public class EndOfRouteContainerPackage : ContainerPackage
    {
        internal EndOfRouteContainerPackage(IList<ComposerGroupContainer> containers, Identity routeIdentity)
            : base(containers)
        {
            // This flag is what makes ThreadContainerDispatcher run its end-of-route handling for
            // the package.
            IsLastPackage = true;
            RouteIdentity = routeIdentity;
        }

        internal Identity RouteIdentity { get; private set; }

    }

    public abstract class BaseContainerDispatcher : IDisposable, IObserver<ContainerPackage>, IObservable<ContainerPackage>, IContainerPublisherComponent
    {
        /// <summary>
        /// Only one downstream observer is held, so a new subscription replaces the previous one.
        /// </summary>
        private IObserver<ContainerPackage> containersObserver;
        protected bool Disposed { get; private set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (Disposed)
                return;

            try
            {
                OnDispose(disposing);
            }
            finally
            {
                // Disposed is set in a finally block, so the object counts as disposed even when
                // OnDispose throws, and later Dispose calls return at once.
                Disposed = true;
            }
        }

        public virtual void OnCompleted()
        {
        }

        /// <summary>
        /// Errors from the upstream source are ignored and do not reach the downstream observer.
        /// </summary>
        public void OnError( Exception error )
        {
        }

        public void OnNext( ContainerPackage value )
        {
            OnContainers(value);
        }

        public IDisposable Subscribe( IObserver<ContainerPackage> observer )
        {
            containersObserver = observer;
            // Disposing the returned token clears the stored observer, after which SendContainers
            // drops packages.
            return new DataModel.SubscriptionToken( RemoveObserver );
        }

        protected internal abstract void OnContainers( ContainerPackage package );

        public void Configure( PublisherSettingsBase settings )
        {
            OnConfigure( settings );
        }

        protected internal void SendContainers( ContainerPackage package )
        {
            if( containersObserver != null )
            {
                containersObserver.OnNext( package );
            }
        }

        protected internal virtual void OnConfigure( PublisherSettingsBase settings )
        {
        }

        protected virtual void OnDispose( bool disposing )
        {
            if( !disposing )
                return;

            if( containersObserver != null )
            {
                // On dispose the downstream observer is told the sequence has completed.
                containersObserver.OnCompleted();
            }
        }

        private void RemoveObserver()
        {
            containersObserver = null;
        }
    }

    public class ThreadContainerDispatcher : BaseContainerDispatcher
    {
        private const int TraceInterval = 5000;
        private readonly NORRIRA.Domain.Notification.INotificationBroker notificationBroker;
        private long containersDispatched, lastTraceCount;
        System.Windows.Threading.Dispatcher threadDispatcher;
        
        public ThreadContainerDispatcher(NORRIRA.Domain.Notification.INotificationBroker notificationBroker)
        {
            this.notificationBroker = notificationBroker;
        }
        

	    internal void SetDispatcher(System.Windows.Threading.Dispatcher dispatcher)
	    {
            threadDispatcher = dispatcher;
	    }

        protected internal override void OnContainers( ContainerPackage package )
        {
            // With a Dispatcher set, dispatching, tracing and end-of-route handling all run later
            // on that Dispatcher's thread, in posting order.
            if( threadDispatcher != null )
            {
                BeginInvoke(new Action(() =>
                                {
                                    DispatchContainers(package);
                                    TraceStatistics(package.Containers.Count);

                                    if(package.IsLastPackage)
                                        OnEndOfRoute(package);
                                }));
                
                return;
            }

            // Without a Dispatcher the package is sent synchronously on the caller's thread, and
            // neither statistics nor end-of-route handling run.
            DispatchContainers(package);
        }



        protected void BeginInvoke(Delegate method, params object[] args)
	    {
            threadDispatcher.BeginInvoke(method, args);
	    }

	    protected virtual void DispatchContainers( ContainerPackage composerGroupContainers )
		{
            SendContainers(composerGroupContainers);
		}

        private void TraceStatistics( int dispatchedCount )
        {
            containersDispatched += dispatchedCount;
            // For example, after totals of 4990 and then 5010 the gap from 0 reaches 5000, so a
            // trace is written and the next one waits until the total reaches 10010.
            if( containersDispatched - lastTraceCount < TraceInterval )
                return;

            lastTraceCount = containersDispatched;
            Tracer.Write(TraceCategory.Publication, TraceEventType.Information, Messages.SentInformationElements, new object[] { containersDispatched });
        }

        private void OnEndOfRoute(ContainerPackage package)
        {
            TestAutomationTracer.Write(new EndTrpLoad());
            Identity routeIdentity = Identity.Empty;
            // Only an EndOfRouteContainerPackage carries a route identity.
            if( package as EndOfRouteContainerPackage != null )
            {
                routeIdentity = ( package as EndOfRouteContainerPackage ).RouteIdentity;
            }
            else
            {
                // A last package of any other type is logged as an error, and the notification is
                // still published with an empty route identity.
                Tracer.Write(TraceCategory.Publication, TraceEventType.Error, Messages.PublisherFinishingBadState, new object[]{package });
            }

            notificationBroker.Publish(new NORRIRA.Notification.Refinement.PublisherFinishedNotification(routeIdentity));
        }
	}

    internal class PostProcessingThreadContainerDispatcher : ThreadContainerDispatcher
    {
        private readonly object syncRoot;
        private readonly List<ContainerPackage> cachedContainers;
        private bool dispatching;
        /// <summary>
        /// The synchronizer is started in the constructor and stopped on completion or dispose;
        /// Dispatched uses it to pull the next queued package.
        /// </summary>
        private readonly TaskSynchronizer synchronizer = new TaskSynchronizer( Messages.SynchronizerName,null);
        
        public PostProcessingThreadContainerDispatcher(NORRIRA.Domain.Notification.INotificationBroker notificationBroker) : base(notificationBroker)
        {
            syncRoot = new object();
            cachedContainers = new List<ContainerPackage>();

            synchronizer.Start();
        }

        /// <summary>
        /// Throttle must be assigned before the first package is dispatched, because
        /// DispatchContainers calls it on every package.
        /// </summary>
        public NORRIRA.Domain.Route.IThrottle Throttle { get; set; }

        public override void OnCompleted()
        {
            synchronizer.Stop();
            base.OnCompleted();
        }

        protected internal override void OnContainers( ContainerPackage package )
        {
            lock( syncRoot )
            {
                // The dispatching flag stays true from the moment a package is handed on until
                // Dispatched finds the queue empty, so at most one package is in flight.
                if( !dispatching )
                {
                    dispatching = true;
                    base.OnContainers( package );
                }
                else
                {

                    // Packages that arrive while one is in flight are queued in arrival order.
                    cachedContainers.Add( package );
                }
            }
        }

        protected override void DispatchContainers( ContainerPackage package )
        {
            base.DispatchContainers( package );
            // After the package has been sent, its synchronization identity is released from the
            // throttle.
            Throttle.RemoveSyncIdentity( package.SyncIdentity );
            // Completion is posted back to the Dispatcher with the container count, which leads
            // Dispatched to pull the next package.
            BeginInvoke(new Action<int>(Dispatched), package.Containers.Count);
            
        }

        protected override void OnDispose( bool disposing )
        {
            if( disposing )
            {
                if( synchronizer != null )
                {
                    // The synchronizer is stopped before being disposed, and the base then
                    // completes the downstream observer.
                    synchronizer.Stop();
                    ((IDisposableImpl)synchronizer).Dispose();
                }
            }
            base.OnDispose( disposing );
        }

        private void Dispatched(int count)
        {
            // The count is not used; the argument-free overload is queued on the synchronizer to
            // take the next package.
            synchronizer.RunAsync(Dispatched);
        }

        private void Dispatched()
        {
            ContainerPackage package;

            lock (syncRoot)
            {
                // An empty queue ends the dispatch cycle, so the next incoming package is sent at
                // once instead of being queued.
                if (cachedContainers.Count == 0)
                    dispatching = false;
                else
                {
                    package = cachedContainers[0];
                    cachedContainers.RemoveAt(0);
                    // The next package is handed to the base while the lock is held, which keeps
                    // it from racing with new arrivals in OnContainers.
                    base.OnContainers(package);

                }
            }
            
        }


    }
}
