/*
 * Connects a stream of ComposerGroupContainer values to a single callback. The publisher hands
 * itself out as the observer, and each OnNext passes the container to whichever receiver was
 * registered last. If no receiver is set, either never registered or removed, invoking the null
 * delegate throws. That exception, like any thrown by the receiver, is caught and traced as an
 * error instead of reaching the source.
 */
using System;

using NORRIRA.Core.Trace;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.RouteFinder.RouteSearchProvider
{
    public class RefinementPublisher : IContainerPublisher, IObserver<ComposerGroupContainer>
    {
        public RefinementPublisher(Identity identity)
        {
            if (identity == Identity.Empty)
            {
                throw new ArgumentException(@"Identity.Empty is not allowed as providerInstanceIdentity");
            }
        }

        /// <summary>
        /// The identity argument is ignored and every caller gets this same instance, so all
        /// sources share one receiver.
        /// </summary>
        public IObserver<ComposerGroupContainer> AsObserver(Identity providerInstanceIdentity)
        {
            return this;
        }

        public void OnCompleted()
        {
        }

        public void OnError(Exception error)
        {
            
        }

        public void OnNext(ComposerGroupContainer value)
        {
            try
            {
                containerReceiver(value);
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.RouteAnalyser, TraceEventType.Error, "Failed to find container receiver, exception: {0}", exception.ToString()); 
            }
        }

        internal void RegisterContainerReceiver(Action<ComposerGroupContainer> value)
        {
            this.containerReceiver = value;
        }

        internal void RemoveContainerReceiver()
        {
            this.containerReceiver = null;
        }

        private Action<ComposerGroupContainer> containerReceiver;
    }
}
