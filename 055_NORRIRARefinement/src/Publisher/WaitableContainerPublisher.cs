/*
 * Hands out containers one at a time to a polling consumer from the packages that arrive through
 * OnNext. Each package is queued as a pair of sync identity and list. TryGetContainer drains the
 * list at the head and, once it is empty, drops that entry, releases its sync identity from the
 * reader's throttle and moves to the next one. containerEvent is set when a package is queued and
 * reset when the queue runs dry, which lets TryGetContainer wait for data. WaitForReset waits for
 * the reset signal and then clears all state.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Route;

namespace NORRIRA.Refinement.Publisher
{

    internal sealed class WaitableContainerPublisher : BaseContainerPublisher, IWaitableDispatcher
    {
        #region Private Fields

        /// <summary>
        /// Containers grouped by sync identity
        /// </summary>
        private readonly List<Tuple<Identity, IList<ComposerGroupContainer>>> sortedContainers;

        /// <summary>
        /// The list currently being drained, or null when there is none.
        /// </summary>
        private IList<ComposerGroupContainer> containers = null;

        private Identity syncIdentity;

        /// <summary>
        /// Guards sortedContainers and containerEvent against OnNext running at the same time as
        /// TryGetContainer.
        /// </summary>
        private readonly object containersSyncObject;
        private readonly ManualResetEvent containerEvent;
        private readonly ManualResetEvent resetEvent;
        private readonly IRouteReader reader;
        private TimeSpan timeout;
        /// <summary>
        /// Counts the waits made since the last "buffer empty" trace.
        /// </summary>
        private int numberOfWait = 0;
        private bool endOfRoute = false;

        #endregion

        #region IWaitableDispatcher members.
        /// <summary>
        /// Gets or sets the timeout parameter of the TryGetContainer's function.
        /// </summary>
        public TimeSpan Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        /// <summary>
        /// Try to get a container, waiting up to the timeout for one to become available.
        /// </summary>
        /// <param name="container">Out parameter. The container available.</param>
        /// <returns>True if a container is available, false otherwise.</returns>
        public bool TryGetContainer(out ComposerGroupContainer container)
        {
            container = null;

            // The wait happens only when no list is being drained.
            if (containers == null)
            {
                // After end of route, or with a zero timeout, the check runs without waiting; a
                // timed-out wait throws instead of returning false.
                if (!endOfRoute && this.Timeout.Ticks > 0)
                {
                    numberOfWait++;
                    if (!containerEvent.WaitOne(this.Timeout, false))
                    {
                        string message = "Timed out waiting for containers.";
                        Tracer.Write(TraceCategory.Publisher, TraceEventType.Error, message);
                        throw new TimeoutException(message);
                    }
                }

                lock (containersSyncObject)
                {
                    if (sortedContainers.Count > 0)
                    {
                        syncIdentity = sortedContainers[0].Item1;
                        containers = sortedContainers[0].Item2;
                    }
                }
            }
  
            // The result is false when nothing is queued, which happens when end of route is
            // reached or the wait is skipped.
            if (containers == null || containers.Count <= 0)
            {
                Tracer.Write(TraceCategory.Sort, TraceEventType.Information, "Buffer empty after {0} timeout", numberOfWait);
                numberOfWait = 0;
                return false;
            }

            container = containers[0];
            // Removing the item shrinks the same list object that the queued pair holds.
            containers.RemoveAt(0);

            if (containers.Count == 0)
            {
                lock (containersSyncObject)
                {
                    // Tuple equality compares both items with Equals, which selects the entry for
                    // this identity and list.
                    sortedContainers.Remove(new Tuple<Identity, IList<ComposerGroupContainer>>(syncIdentity, containers));
                    reader.Throttle.RemoveSyncIdentity(syncIdentity);
                    syncIdentity = Identity.Empty;
                    containers = null;
                    // Moves straight on to the next package; otherwise the event is reset so that
                    // the next call waits again.
                    if (sortedContainers.Count > 0)
                    {
                        syncIdentity = sortedContainers[0].Item1;
                        containers = sortedContainers[0].Item2;
                    }
                    else                
                        containerEvent.Reset();                    
                }
            }
            return true;       
        }

        public bool WaitForReset(TimeSpan timeout)
        {
            // The return value reports whether the reset came in time, but the state is cleared
            // either way.
            bool ret = resetEvent.WaitOne(timeout, false);
            Clear();
            return ret;
        }
        #endregion

        #region IObserver Members

        public override void OnNext(ContainerPackage value)
        {
            lock (containersSyncObject)
            {
                sortedContainers.Add(new Tuple<Identity, IList<ComposerGroupContainer>>(value.SyncIdentity, value.Containers));
                containerEvent.Set();
            }
        }

        #endregion

        #region IPublisher members.
        protected override int Threshold
        {
            get
            {
                return base.Threshold;
            }
            set
            {
                // The reader's load threshold is kept equal to the publisher threshold.
                reader.LoadThreshold = value;
                base.Threshold = value;
            }
        }
        #endregion

        #region event handlers.
        private void OnEndOfRoute(object sender, EventArgs e)
        {
            endOfRoute = true;
        }

        private void OnReset(object sender, EventArgs e)
        {
            resetEvent.Set();
        }
        #endregion

        #region private methods

        private void Clear()
        {
            endOfRoute = false;
            // Besides emptying the queue, this ends the end-of-route state and re-arms both events
            // for the next route.
            containerEvent.Reset();
            resetEvent.Reset();
            sortedContainers.Clear();
            containers = null;
        }

        #endregion
    }
}
