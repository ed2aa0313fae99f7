/*
 * Forms the base of a two-stage publishing pipeline. Callers get an observer of
 * ComposerGroupContainer from AsObserver, which by default comes from the sorter. The sorter emits
 * ContainerPackage values to the dispatcher, and the dispatcher emits them back to this
 * publisher's abstract OnNext. Settings, when given, configure the threshold, the sorter and the
 * dispatcher. Disposal cuts both subscriptions before disposing the two components.
 */
using System;
using NORRIRA.Core;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Publisher
{
    public abstract class BaseContainerPublisher : IDisposableImpl, IContainerPublisher, IObserver<ContainerPackage>
    {

        #region Fields

            private readonly Identity identity;
            private readonly BaseContainerSorter sorter;
            private readonly BaseContainerDispatcher dispatcher;
            private readonly IDisposable sorterToken;
            private readonly IDisposable dispatcherToken;
            /// <summary>
            /// Stays 0 when no settings are passed to the constructor.
            /// </summary>
            private int threshold;

        #endregion
        #region Methods (5) 

        #region Public methods (1) 

            public IObserver<ComposerGroupContainer> AsObserver(Identity providerInstanceIdentity)
        {
          return OnAsObserver(providerInstanceIdentity);
        }
        #endregion Public methods

        #region Protected methods (4) 

            protected virtual IObserver<ComposerGroupContainer> OnAsObserver(Identity providerInstanceIdentity)
            {
                return sorter.AsObserver(providerInstanceIdentity);
            }
            /// <summary>
            /// Leaves sorter and dispatcher null, so a subclass using only this constructor must
            /// override OnAsObserver, as ContainerPublisher does, because the default forwards to
            /// the sorter.
            /// </summary>
            protected BaseContainerPublisher(Identity identity) {
                this.identity = identity;
            }
            protected BaseContainerPublisher(Identity identity, IInformationElementPublisher publisher, BaseContainerSorter sorter,
                        BaseContainerDispatcher dispatcher, PublisherSettingsBase settings = null)
                        : this(identity)
            {
                // The publisher argument is not checked. A null publisher would only fail later,
                // when the sorter publishes through it.
                if (dispatcher == null)
                    throw new ArgumentNullException("dispatcher");
                if (sorter == null)
                    throw new ArgumentNullException("sorter");

                this.sorter = sorter;
                this.dispatcher = dispatcher;
                // The sorter needs its Publisher set before any container reaches
                // DispatchInformationElements.
                this.sorter.Publisher = publisher;

                if(settings != null)
                {
                    threshold = settings.DispatchThreshold;
                    this.sorter.Configure(settings);

                    this.dispatcher.Configure(settings);
                }

                // The dispatcher is linked to this publisher before the sorter is linked to the
                // dispatcher. This way, packages the sorter may send from its OnSubscribed hook
                // already have a complete path.
                dispatcherToken = dispatcher.Subscribe(this);
                sorterToken = sorter.Subscribe(dispatcher);
            }
            protected override void OnDispose(bool disposing)
            {
                if (!disposing) return;

                // The subscription tokens are disposed before the sorter and dispatcher
                // themselves, undoing the links in reverse order of creation.
                if (sorterToken != null)
                    sorterToken.Dispose();

                if (dispatcherToken != null)
                    dispatcherToken.Dispose();

                if (sorter != null)
                    sorter.Dispose();

                if (dispatcher != null)
                    dispatcher.Dispose();
            }

        #endregion Protected methods

        #endregion Methods
        #region IObserver<ContainerPackage> Members (3) 

            /// <summary>
            /// Completion and errors from the dispatcher are ignored.
            /// </summary>
            public void OnCompleted()
            {
            }
            public void OnError(Exception error)
            {
            }
            public abstract void OnNext(ContainerPackage value);
        #endregion IObserver<ContainerPackage> Members

        #region Properties (4) 

            protected Identity RouteIdentity { get { return identity; } }
            protected BaseContainerDispatcher Dispatcher { get { return dispatcher; } }
            protected BaseContainerSorter Sorter { get { return sorter; } }

            protected virtual int Threshold
            {
                get
                {
                    return threshold;
                }
                set
                {
                    threshold = value;
                }
            }

        #endregion Properties
    }
}
