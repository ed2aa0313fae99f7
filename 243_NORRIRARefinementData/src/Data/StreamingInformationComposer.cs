/*
 * Turns streaming service start and stop events and decoded streaming messages into streaming
 * information elements: VSQI, MTQI, packet loss, received data and throughput. A service start
 * sets the streaming flag. A stop emits out-of-context values for every element once the set of
 * running sessions is empty. Streaming messages are used only while the flag is set. Throughput is
 * derived from the change in the cumulative received size between consecutive messages, whose size
 * and time are kept in fields. Network-centric messages report throughput directly, whatever the
 * flag's state.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain;
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Data
{
    /// <summary>
    /// Composer that handles streaming information elements
    /// </summary>
    [ComposerDependency(MessageIdentity.StreamingMessage), ComposerDependency(ServiceIdentity.Streaming),
    ComposerDependency(MessageIdentity.StreamingNetworkCentricMessage), ComposerDependency(MessageIdentity.StreamingStatisticsMessage),
    ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class StreamingInformationComposer : NORRIRA.InformationElement.StreamingInformationComposer
    {
        /// <summary>
        /// Set on any service start and cleared only when a stop leaves no running sessions; while
        /// false, OnStreamingMessage drops every message.
        /// </summary>
        private bool streamingActive;
        /// <summary>
        /// Cumulative received size from the last streaming message, used as the baseline when
        /// differencing the next message's size.
        /// </summary>
        private FileSize previousDataSize;
        /// <summary>
        /// Time of the last streaming message; while null, no throughput is computed, and it is
        /// never reset when the service stops.
        /// </summary>
        private UtcTime previousTime;
        /// <summary>
        /// Identities of sessions started with immediate logging; OnServiceStop resets the
        /// refinement once this set is empty.
        /// </summary>
        private readonly SessionHashSet isSessionRunning;
        
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // Waits for whichever of the three message kinds arrives next, each filtered by its
            // identity and routed to its handler.
            return ComposerTaskBuilder.Choice(
                                ComposerTaskBuilder.Receive<StreamingMessage>(
                                    msg => msg.IsMessage(MessageIdentity.StreamingMessage),
                                    OnStreamingMessage
                                    ),
                               ComposerTaskBuilder.Receive<StreamingNetworkCentricMessage>(
                                    msg => msg.IsMessage(MessageIdentity.StreamingNetworkCentricMessage),
                                    OnStreamingNetworkCentricMessage
                                 ),
                               ComposerTaskBuilder.Receive<ServiceInformation>(
                                    iid => iid.IsServiceInformation(ServiceIdentity.Streaming),
                                    OnServiceInformation
                                 )
                    );
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Service actions other than Start and Stop are ignored.
            switch (si.Action)
            {
                case ServiceAction.Start:
                    OnServiceStart(si);
                    break;
                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;
            }
        }

        /// <summary>
        /// Marks streaming as active; registers the session when logging starts immediately,
        /// otherwise creates the initial streaming values
        /// </summary>
        private void OnServiceStart(ServiceInformation si)
        {
            streamingActive = true;
            // The session is registered if StartLogging is true or StartTrigger equals
            // "Immediately"; otherwise zero packet loss and zero kilobytes received are emitted at
            // the start time.
            if (DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, "StartLogging")
                || DataRefinementHelperFunctions.GetSetting<string>(si.ServiceSettings, "StartTrigger") == "Immediately")
            {
                isSessionRunning.Add(si.SessionIdentity);
            }
            else
            {
                CreateStreamingPacketLoss(si.UtcTime,0);
                CreateStreamingReceived(si.UtcTime,new FileSize(0,Unit.Kilobyte));
            }
        }

        /// <summary>
        /// Removes a session from the service monitor, when all sessions are removed from the service monitor,
        /// the refinement is reset
        /// </summary>
        private void OnServiceStop(ServiceInformation si)
        {
            // Applies the same test as OnServiceStart, so only sessions that start registered are
            // removed here.
            if (DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, "StartLogging")
                || DataRefinementHelperFunctions.GetSetting<string>(si.ServiceSettings, "StartTrigger") == "Immediately")
            {
                isSessionRunning.Remove(si.SessionIdentity);
            }
            // Checked on every stop, even when nothing was removed, so a stop for a session that
            // never registered also resets when the set is empty.
            if (isSessionRunning.Count() == 0)
            {
                streamingActive = false;
                CreateStreamingPacketLossOutOfContext(si.UtcTime);
                CreateStreamingReceivedOutOfContext(si.UtcTime);
                CreateStreamingThroughputOutOfContext(si.UtcTime);
                CreateStreamingVsqiOutOfContext(si.UtcTime);
                CreateStreamingMtqiOutOfContext(si.UtcTime);
            }
        }

        /// <summary>
        /// Creates the streaming information elements from a streaming message
        /// </summary>
        private void OnStreamingMessage(StreamingMessage msg)
        {
            // An undecodable message, or any message while streaming is inactive, leaves the
            // stored size and time unchanged.
            if (!msg.TryDecodeMessage() || !streamingActive)
            {
                return;
            }
            NORRIRA.Business.FileSize receiveDataSize;

            CreateStreamingVsqi(msg.UtcTime, msg.RealTimeVsqi);

            // MTQI is emitted only for a positive score; VSQI and packet loss are emitted for
            // every accepted message.
            if (msg.MtqiScore > 0)
            {
                CreateStreamingMtqi(msg.UtcTime, msg.MtqiScore);
            }

            CreateStreamingPacketLoss(msg.UtcTime, msg.InstantPacketLoss);

            if (previousTime != null)
            {
                // Received is cumulative, so the difference is the data that arrived since the
                // previous message; for example 1500 KB now minus 1000 KB before gives 500 KB.
                receiveDataSize = msg.Received - previousDataSize;
                TimeSpan delta = msg.UtcTime - previousTime;

                Throughput throughput = new Throughput(receiveDataSize, delta);
                // A throughput is emitted when more than 500 ms have passed, or when
                // FileSize.ContainsBytes is false for the difference. For example, 500 KB over
                // 1000 ms is emitted, while a 300 ms gap with data in it is skipped.
                if (delta.TotalMilliseconds > 500 || !FileSize.ContainsBytes(receiveDataSize))
                {
                    CreateStreamingThroughput(msg.UtcTime, throughput);
                }
            }
            CreateStreamingReceived(msg.UtcTime, msg.Received);
            // The baseline is updated even when throughput was skipped, so the next delta is
            // measured from this message rather than from the last emitted one.
            previousDataSize = msg.Received;

            previousTime = msg.UtcTime;
        }

        private void OnStreamingNetworkCentricMessage(StreamingNetworkCentricMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // An InvalidValue throughput is reported as out of context instead of being emitted as
            // a value.
            if (msg.Throughput != NORRIRA.Business.Throughput.InvalidValue)
            {
                CreateStreamingThroughput(msg.UtcTime, msg.Throughput);
            }
            else
            {
                CreateStreamingThroughputOutOfContext(msg.UtcTime);
            }
        }

    }
}
