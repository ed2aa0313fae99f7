/*
 * Abstract publisher that hands each container of an incoming package to a single callback.
 * SubscribeOn stores the callback and points the thread container dispatcher at the given WPF
 * Dispatcher. OnNext passes each package to OnDispatchedContainers, which loops over its
 * containers. Disposing the returned token clears the callback, so later packages are dropped.
 */
using System;
using System.Windows.Threading;

using Microsoft.Practices.Unity;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

using ComposerGroupContainer = NORRIRA.Domain.Refinement.ComposerGroupContainer;


namespace NORRIRA.Refinement.Publisher
{
    public abstract class ThreadDispatcherPublisher : BaseContainerPublisher, IThreadDispatcherPublisher
    {
        /// <summary>
        /// A single slot: each SubscribeOn overwrites it, and null means no subscriber.
        /// </summary>
        private Action<ComposerGroupContainer> dispatchedContainer;

        #region Implementation of IThreadDispatcherPublisher

        public IDisposable SubscribeOn(Dispatcher dispatcher, Action<ComposerGroupContainer> containerAction)
        {
            dispatchedContainer = containerAction;

            // The cast throws InvalidCastException unless the base's Dispatcher is a
            // ThreadContainerDispatcher, the type this class's constructor takes.
            var theDispatcher = (ThreadContainerDispatcher) Dispatcher;
            theDispatcher.SetDispatcher(dispatcher);

            // Every token clears the same field, so disposing an older token also removes a
            // callback set by a later SubscribeOn.
            return new NORRIRA.DataModel.SubscriptionToken(OnSubscriptionCanceled);
        }

        /// <summary>
        /// Signaled
        /// </summary>
        /// <param name="value">Container set</param>
        public override void OnNext(ContainerPackage value)
        {
            OnDispatchedContainers(value);
        }
        #endregion

        protected ThreadDispatcherPublisher(Identity identity,
                                IInformationElementPublisher informationElementPublisher,
                                BaseContainerSorter containerSorter,
                                ThreadContainerDispatcher containerDispatcher,
                                PublisherSettingsBase settings = null) :
            base(identity, informationElementPublisher, containerSorter, containerDispatcher, settings)
        {
        }

        protected virtual void OnDispatchedContainers(ContainerPackage package)
        {
            // Packages that arrive while no callback is set are dropped without error.
            if (dispatchedContainer == null)
                return;

            // Containers are delivered one by one in package order, on the thread that called
            // OnNext.
            foreach (ComposerGroupContainer container in package.Containers)
            {
                dispatchedContainer(container);
            }
        }

        private void OnSubscriptionCanceled()
        {
            dispatchedContainer = null;
        }
    }
}
