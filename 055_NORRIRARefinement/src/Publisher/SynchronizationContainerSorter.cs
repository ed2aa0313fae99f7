/*
 * Collects containers from several provider instances, each fed through its own observer, and
 * releases them in time order once every provider has reached the same synchronization point. Each
 * observer buffers ordinary containers tagged with a shared arrival number. A synchronization or
 * end-of-route message hands that buffer to the sorter under a group key and starts a fresh one.
 * When the number of buffers under a key equals the count carried by the message, all of them are
 * merged, sorted and sent as one package. Reset messages are counted the same way and, once
 * complete, clear all grouped state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Publisher
{
    /// <summary>
    /// A container publisher
    /// Container can arrive in unsorted order but synchronizationmessages from 1 or more providers are in sequence
    /// </summary>
    internal class SynchronizationContainerSorter : BaseContainerSorter
    {
        /// <summary>
        /// Fixed group key for end-of-route messages, so the end-of-route messages of all providers
        /// gather under one group, while synchronization messages group under their own
        /// SynchronizationIdentity.
        /// </summary>
        private static readonly Identity EndOfRouteSynchronizationIdentity = new Identity("FE218BED-D236-4CB9-AC38-5C209D99E20F");
        /// <summary>
        /// Returns one observer per provider instance, creating and registering it on first
        /// request, so repeated calls with the same identity share a single buffer and pause state.
        /// </summary>
        public override IObserver<ComposerGroupContainer> AsObserver(Identity providerInstanceIdentity)
        {
            ContainerObserver observer;

            if (!this.observers.TryGetValue(providerInstanceIdentity, out observer))
            {
                observer = new ContainerObserver(providerInstanceIdentity, this);
                this.observers.Add(providerInstanceIdentity, observer);
            }

            return observer;
        }

        #region Event publishers

        /// <summary>
        /// Starting with an empty delegate lets OnEndOfRoute and OnReset invoke the event without a
        /// null check when nobody has subscribed.
        /// </summary>
        private event EventHandler<EventArgs> EndOfRouteP = delegate { };

        public event EventHandler<EventArgs> EndOfRoute { add { this.EndOfRouteP += value; } remove { this.EndOfRouteP -= value; } }

        private event EventHandler<EventArgs> ResetP = delegate { };

        public event EventHandler<EventArgs> Reset { add { this.ResetP += value; } remove { this.ResetP -= value; } }

        #endregion

        /// <summary>
        /// Called from the observer's OnCompleted, so a later AsObserver call with the same
        /// identity builds a fresh observer.
        /// </summary>
        private void Remove(Identity providerInstanceIdentity)
        {
            this.observers.Remove(providerInstanceIdentity);
        }

        private readonly Dictionary<Identity, ContainerObserver> observers = new Dictionary<Identity, ContainerObserver>();

        /// <summary>
        ///  Containers are keep grouped by synchronizationmessages.
        ///  Containers between 2 synchronization messages are send at once
        /// </summary>
        private readonly Dictionary<Identity, List<List<Tuple<long, ComposerGroupContainer>>>> synchronizedContainers = new Dictionary<Identity, List<List<Tuple<long, ComposerGroupContainer>>>>();
        /// <summary>
        /// Counting the number of synchronization messages for the identity
        /// </summary>
        private readonly Dictionary<Identity, int> synchronizedMessageCounts = new Dictionary<Identity, int>();

        /// <summary>
        /// Guards synchronizedContainers, synchronizedMessageCounts and the reset count, which
        /// observers of different providers can update concurrently.
        /// </summary>
        private readonly Object syncRoot = new Object();

        private void HandleSynchronizationMessage(SynchronizationMessage msg, List<Tuple<long, NORRIRA.Domain.Refinement.ComposerGroupContainer>> containers)
        {
            this.HandleBaseMessage(msg, containers, msg.SynchronizationIdentity);
        }

        private void HandleEndOfRouteMessage(EndOfRouteMessage msg, List<Tuple<long, ComposerGroupContainer>> containers)
        {
            Tracer.Write(TraceCategory.Group, TraceEventType.Information, "EndOfRoute received: {0}/{1}", msg.Index, msg.Count);
            // Grouping under the shared end-of-route key means the route ends only when as many
            // end-of-route messages have arrived as the message's Count.
            this.HandleBaseMessage(msg, containers, EndOfRouteSynchronizationIdentity);
        }

        private void HandleResetMessage(ResetMessage msg)
        {
            lock (this.syncRoot)
            {
                this.ResetCount += 1;
                // Example: with Count 3, the first two resets only raise the counter, and the
                // third one (3 == 3) clears the state; the comparison uses the Count of the
                // message that arrives last.
                if (this.ResetCount == msg.Count)
                {
                    this.OnReset();
                }
            }
        }

        private long containerCounter;

        private long ContainerCounter
        {
            get
            {
                // Reading this property advances the counter and returns the value before the
                // increment: the first read gives 0, the next 1, so each buffered container gets a
                // distinct arrival number across all observers.
                return Interlocked.Increment(ref this.containerCounter) - 1;
            }
        }

        private int resetCount;

        private int ResetCount
        {
            get
            {
                return this.resetCount;
            }

            set
            {
                this.resetCount = value;
            }
        }
        /// <summary>
        /// Handling the incomming container grouped with the synchronization- and endofroute message
        /// </summary>
        /// <param name="msg">Synchronization message or end of route message</param>
        /// <param name="containers">info-element container receveived between 2 synchronization messages</param>
        /// <param name="synchronizationIdentity">If synchronization message: the synchronization identity to synchronize on. Otherwise EndOfRouteSynchronizationIdentity</param>
        private void HandleBaseMessage(BaseMessage msg, List<Tuple<long, ComposerGroupContainer>> containers, Identity synchronizationIdentity)
        {
            lock (this.syncRoot)
            {
                // Example: with msg.Count 3 and key X, the first two synchronization messages for
                // X store two buffers and count 2; the third brings the count to 3, so the group
                // is flushed below.
                this.MoveProviderToSynchronized(containers, synchronizationIdentity);

                // A synchronization or end of route message of each provider instance where we synchronize for has come in
                if (this.synchronizedMessageCounts[synchronizationIdentity] == msg.Count)
                {
                    this.MoveSyncronizedToSorted(synchronizationIdentity, (sortedContainers) =>
                    {
                        // End-of-route groups become an EndOfRouteContainerPackage carrying the
                        // route identity of the provider whose message completed the count; other
                        // groups keep their synchronization identity.
                        ContainerPackage package = synchronizationIdentity == EndOfRouteSynchronizationIdentity ? (ContainerPackage)
                            new EndOfRouteContainerPackage(sortedContainers, msg.ProviderInstanceIdentity.RouteIdentity)
                            : new ContainerPackage(synchronizationIdentity, sortedContainers);

                        this.SendContainers(package);
                    });

                    // Raised after the final package is sent and while syncRoot is still held, so
                    // subscribers run under the lock.
                    if (synchronizationIdentity == EndOfRouteSynchronizationIdentity)
                    {
                        this.OnEndOfRoute();
                    }
                }
            }
        }
        /// <summary>
        /// Remove synchronized containers from main containerlist and group them under the synchronization identity
        /// containers of each providerinstance from the main container list are moved when a synchronizationmessage or an endofroute message is received
        /// </summary>
        /// <param name="containers">The container list from the receiver</param>
        /// <param name="synchronizationIdentity">The synchronization identity associated with the providerinstanceidentity</param>
        private void MoveProviderToSynchronized(List<Tuple<long, ComposerGroupContainer>> containers, Identity synchronizationIdentity)
        {
            // if identity doesn't exist create it
            if (!this.synchronizedContainers.ContainsKey(synchronizationIdentity))
            {
                // The buffer list and the counter are created together, which is why the count
                // lookup in HandleBaseMessage finds an entry after this call.
                this.synchronizedContainers.Add(synchronizationIdentity, new List<List<Tuple<long, ComposerGroupContainer>>>());
                this.synchronizedMessageCounts.Add(synchronizationIdentity, 0);
            }

            // create new entry in array or each providerinstance
            this.synchronizedContainers[synchronizationIdentity].Add(containers);
            // increment synchronization count for that identity
            this.synchronizedMessageCounts[synchronizationIdentity]++;
        }
        /// <summary>
        /// All messages containers of a synchonization identity have arrived. These can be exected.
        /// </summary>
        private void MoveSyncronizedToSorted(Identity synchronizationIdentity, Action<IList<NORRIRA.Domain.Refinement.ComposerGroupContainer>> sendContainers)
        {
            // Flattens every provider's buffer and orders by timestamp ticks; equal times fall
            // back to provider identity and then to arrival number, so containers with the same
            // time and provider keep the order they came in.
            List<ComposerGroupContainer> containers = this.synchronizedContainers[synchronizationIdentity]
                .SelectMany(list => list, (list, t) => new { list, t })
                .OrderBy(a => a.t.Item2.UtcTime.Time.Ticks)
                .ThenBy(a => a.t.Item2.ProviderInstanceIdentity)
                .ThenBy(a => a.t.Item1)
                .Select(a => a.t.Item2)
                .ToList();

            // Dropping both entries lets the next message with the same key start a new group with
            // count 0.
            this.synchronizedContainers.Remove(synchronizationIdentity);

            this.synchronizedMessageCounts.Remove(synchronizationIdentity);

            sendContainers(containers);
        }

        private void OnEndOfRoute()
        {
            this.EndOfRouteP(this, new EventArgs());
        }

        private void OnReset()
        {
            this.ResetCount = 0;
            // Set directly rather than with Interlocked, relying on the surrounding lock in
            // HandleResetMessage.
            this.containerCounter = 0;
            this.synchronizedContainers.Clear();
            this.synchronizedMessageCounts.Clear();
            this.ResetP(this, new EventArgs());
        }

        /// <summary>
        /// Buffers one provider's containers between control messages and routes each control
        /// message to the sorter.
        /// </summary>
        private class ContainerObserver : IObserver<ComposerGroupContainer>
        {
            private List<Tuple<long, ComposerGroupContainer>> containers;
            private Boolean paused;
            private readonly Identity providerInstanceIdentity;

            private readonly SynchronizationContainerSorter parent;

            public ContainerObserver(Identity providerInstanceIdentity, SynchronizationContainerSorter parent)
            {
                this.providerInstanceIdentity = providerInstanceIdentity;
                this.parent = parent;

                this.containers = new List<Tuple<long, ComposerGroupContainer>>();
            }
            public void OnCompleted()
            {
                this.parent.Remove(this.providerInstanceIdentity);
            }

            public void OnError(Exception error)
            {
            }

            public void OnNext(ComposerGroupContainer value)
            {
                // Dispatch happens before the pause check, so every container is dispatched, even
                // one dropped from the buffer below.
                this.parent.DispatchInformationElements(value);

                // Containers whose input is not a message are classified with the value 0.
                Int32 p = 0;
                if (value.ProducerInput.IsMessage())
                {
                    p = value.ProducerInput.IdentityValue;
                }
                MessageIdentity mi = (MessageIdentity)p;

                // While paused, only synchronization, end-of-route and resume containers get
                // through; everything else, including a reset, is dropped.
                if (this.paused
                    && mi != MessageIdentity.Synchronization
                    && mi != MessageIdentity.EndOfRoute
                    && mi != MessageIdentity.Resume)
                {
                    return;
                }

                // The Pause and Resume containers themselves are not in a switch case and fall
                // through to the default branch.
                if (mi == MessageIdentity.Pause)
                {
                    this.paused = true;
                }
                if (mi == MessageIdentity.Resume)
                {
                    this.paused = false;
                }

                switch (mi)
                {
                    case MessageIdentity.Reset:
                        this.parent.HandleResetMessage((ResetMessage)value.ProducerInput);
                        // The buffer was not handed to the sorter, so clearing it discards the
                        // containers buffered before the reset.
                        this.containers.Clear();
                        break;
                    case MessageIdentity.Synchronization:
                        this.parent.HandleSynchronizationMessage((SynchronizationMessage)value.ProducerInput, this.containers);
                        // The old list now belongs to synchronizedContainers, so a new list is
                        // assigned instead of clearing, which would empty the stored group.
                        this.containers = new List<Tuple<long, ComposerGroupContainer>>();
                        break;
                    case MessageIdentity.EndOfRoute:
                        this.parent.HandleEndOfRouteMessage((EndOfRouteMessage)value.ProducerInput, this.containers);
                        this.containers = new List<Tuple<long, ComposerGroupContainer>>();
                        break;
                    default:
                        // The arrival number lets MoveSyncronizedToSorted keep incoming order
                        // among containers with equal time and provider.
                        this.containers.Add(new Tuple<long, ComposerGroupContainer>(this.parent.ContainerCounter, value));
                        break;
                }
            }
        }
    }
}
