using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Publisher
{
    /// <summary>
    /// Base for components that receive ComposerGroupContainer values through the observer returned
    /// by AsObserver and emit ContainerPackage values to a single observer. Subscribe stores that
    /// observer, and the returned token clears it and runs OnUnsubscribed.
    /// DispatchInformationElements publishes each producer result through Publisher, which
    /// BaseContainerPublisher assigns. Dispose runs OnDispose once, and the sorter counts as
    /// disposed even if OnDispose throws.
    /// </summary>
    public abstract class BaseContainerSorter : IDisposable, IObservable<ContainerPackage>, IContainerPublisherComponent
    {

        #region Fields

            private IObserver<ContainerPackage> containersObserver;
            private IInformationElementPublisher publisher;
            private bool disposed;

        #endregion
        #region Methods (10) 

        #region Public methods (4) 

            public abstract IObserver<ComposerGroupContainer> AsObserver(Identity providerInstanceIdentity);
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
            public IDisposable Subscribe(IObserver<ContainerPackage> observer)
            {
                // Only one observer is held, and a second Subscribe replaces the first. Disposing
                // any earlier token still clears the field, which removes the current observer
                // too.
                containersObserver = observer;
                OnSubscribed();
                return new DataModel.SubscriptionToken(RemoveObserver);
            }
            public void Configure(PublisherSettingsBase settings)
            {
                OnConfigure(settings);
            }
        #endregion Public methods

        #region Protected methods (4) 

            /// <summary>
            /// Publisher must already be set, otherwise the first element throws
            /// NullReferenceException. A container with no producer results publishes nothing.
            /// </summary>
            protected void DispatchInformationElements(ComposerGroupContainer value)
            {
                foreach (var item in value.ProducerResult)
                {
                    Publisher.Publish(item);
                }
            }
            protected virtual void OnDispose(bool disposing)
            {
                if (!disposing) return;
                // Signals completion only to an observer still subscribed at disposal time.
                if (containersObserver != null)
                {
                    containersObserver.OnCompleted();
                }
            }

            protected virtual void OnSubscribed() { }
            protected virtual void OnUnsubscribed() { }

        #endregion Protected methods

        #region Private methods (2) 

            private void Dispose(bool disposing)
            {
                // Repeated Dispose calls return here without running OnDispose again.
                if (Disposed) return;

                try
                {
                    OnDispose(disposing);
                }
                finally
                {
                    // Set in finally so a throwing OnDispose is not retried on a later Dispose.
                    Disposed = true;
                }
            }
            private void RemoveObserver()
            {
                containersObserver = null;
                OnUnsubscribed();
            }

        #endregion Private methods

        #endregion Methods
        #region Constructors (1) 

            protected BaseContainerSorter() { }

        #endregion Constructors

        #region Properties (2) 

            protected bool Disposed
            {
                get
                {
                    return disposed;
                }
                private set
                {
                    disposed = value;
                }
            }

            public IInformationElementPublisher Publisher
            {
                get
                {
                    return publisher;
                }
                // The internal setter lets BaseContainerPublisher wire the publisher in its
                // constructor.
                internal set
                {
                    publisher = value;
                }
            }

        #endregion Properties

        #region methods (1) 

        // Protected internal methods (1) 

        protected internal virtual void OnConfigure(PublisherSettingsBase settings)
        {
        }

        #endregion methods

        #region Other Methods

        /// <summary>
        /// With no observer subscribed, the package is dropped silently.
        /// </summary>
        protected internal void SendContainers(ContainerPackage package)
        {
            if (containersObserver != null)
            {
                containersObserver.OnNext(package);
            }
        }

        #endregion Other Methods
    }
}
