/*
 * Keeps the downlink maximum bitrate of each EPS bearer, taken from session management messages,
 * and publishes them as a list in the order of the latest bearer identity set. Activation requests
 * store or drop an entry keyed by bearer id, a deactivation accept drops one, and a bearer
 * identity update prunes ids it no longer lists. After each change CreateFromDictionary rebuilds
 * the output. Detach, equipment disconnect, and a radio technology that is not EPS or not in
 * context empty the dictionary and publish out of context. The dictionary and
 * LatestEpsBearerIdentity are the shared state, and SharedComposerTask exposes the handlers to
 * derived composers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each of the seven dependencies matches one receiver in SharedComposerTask.
    /// </summary>
    [ComposerDependency(MessageIdentity.DetachAccept)]
    [ComposerDependency(InformationElementIdentity.EpsBearerIdentity)]
    [ComposerDependency(MessageIdentity.ActivateDedicatedEpsBearerContextRequest)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsBearerMaximumBitrateDownlinkComposer : NORRIRA.InformationElement.EpsBearerMaximumBitrateDownlinkComposer
    {
        /// <summary>
        /// Maps a bearer id to its last known downlink bitrate; a repeated id overwrites the
        /// earlier value.
        /// </summary>
        private readonly Dictionary<byte, Throughput> bearerIdToBitrate;

        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Each receiver checks the message or element identity before routing it to its
                // handler.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(
                        msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest), OnActivateDefaultEpsBearerContextRequestMessage),
                    ComposerTaskBuilder.Receive<ActivateDedicatedEpsBearerContextRequest>(
                        msg => msg.IsMessage(MessageIdentity.ActivateDedicatedEpsBearerContextRequest), OnActivateDedicatedEpsBearerContextRequestMessage),
                    ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(
                        msg => msg.IsMessage(MessageIdentity.DeactivateEpsBearerContextAccept), OnDeactivateEpsBearerContextAcceptMessage),
                    ComposerTaskBuilder.Receive<DetachAccept>(
                        msg => msg.IsMessage(MessageIdentity.DetachAccept), OnDetachAcceptMessage),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<EpsBearerIdentity>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsBearerIdentity), OnEpsBearerIdentity));
            }
        }

        /// <summary>
        /// Only stores the value and does not republish, so the caller must follow it with
        /// CreateFromDictionary.
        /// </summary>
        protected void AddToDictionary(byte bearerId, Throughput bitrate)
        {
            bearerIdToBitrate[bearerId] = bitrate;
        }

        /// <summary>
        /// Set only by OnEpsBearerIdentity; it decides both which bitrates are output and in what
        /// order.
        /// </summary>
        protected EpsBearerIdentity LatestEpsBearerIdentity { get; private set; }

        protected void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            bearerIdToBitrate.Clear();
            CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// The output follows the id order of LatestEpsBearerIdentity, not the dictionary order.
        /// For example, identity {5, 6} with dictionary {5: 10 kbps} gives [10 kbps, InvalidValue].
        /// Dictionary ids missing from the identity set are left out.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime)
        {
            var bitrates = new List<Throughput>();
            if (IsNotNullAndInContext(LatestEpsBearerIdentity))
            {
                foreach (var bearerId in LatestEpsBearerIdentity.Value)
                {
                    Throughput bitrate;
                    if (bearerIdToBitrate.TryGetValue(bearerId, out bitrate))
                    {
                        bitrates.Add(bitrate);
                    }
                    else
                    {
                        bitrates.Add(Throughput.InvalidValue);
                    }
                }
            }

            // This happens when the identity is null, out of context or empty, and the result is
            // published as out of context.
            if (!bitrates.Any())
            {
                CreateOutOfContext(utcTime);
                return;
            }

            CreateIfChanged(utcTime, bitrates);
        }

        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                var bearerId = msg.EpsBearerIdentity;
                // The QoS value takes priority when it is positive. The negotiated QoS is only a
                // fallback, and if neither is usable the entry is removed so no stale rate stays.
                var millibitsPerSecond = msg.EPSQoS.EPSQoS.MaximumBitRateForDownlink;
                var bitrate = msg.OptionalNegotiatedQoS != null ? msg.OptionalNegotiatedQoS.DownlinkMaximumBitRate : Throughput.InvalidValue;
                var potentialBitrate = millibitsPerSecond > 0 ? new Throughput(millibitsPerSecond, Unit.BitsPerSecond) : Throughput.InvalidValue;

                if (millibitsPerSecond > 0)
                {
                    bearerIdToBitrate[bearerId] = potentialBitrate;
                }
                else
                {
                    if (bitrate.IsValid)
                    {
                        bearerIdToBitrate[bearerId] = bitrate;
                    }
                    else
                    {
                        bearerIdToBitrate.Remove(bearerId);
                    }
                }

                CreateFromDictionary(msg.UtcTime);
            }
        }

        private void OnActivateDedicatedEpsBearerContextRequestMessage(ActivateDedicatedEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                var bearerId = msg.EpsBearerIdentity;

                var millibitsPerSecond = msg.EPSQoS.EPSQoS.MaximumBitRateForDownlink;

                // Unlike the default bearer handler, there is no negotiated QoS fallback here; a
                // value of zero or less removes the entry.
                var bitrate = millibitsPerSecond > 0 ? new Throughput(millibitsPerSecond, Unit.BitsPerSecond) : Throughput.InvalidValue;

                if (millibitsPerSecond > 0)
                {
                    bearerIdToBitrate[bearerId] = bitrate;
                }
                else
                {
                    bearerIdToBitrate.Remove(bearerId);
                }

                CreateFromDictionary(msg.UtcTime);
            }
        }

        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                var bearerId = msg.EpsBearerIdentity;
                // Remove returns false for an id that is not stored, and then nothing is
                // republished.
                if (bearerIdToBitrate.Remove(bearerId))
                {
                    CreateFromDictionary(msg.UtcTime);
                }
            }
        }

        private void OnDetachAcceptMessage(DetachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                ClearAndCreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (IsNotNullAndInContext(ie))
            {
                // An EPS value leaves the state as it is and publishes nothing.
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.EPS)
                {
                    ClearAndCreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // An element that is not in context also counts as leaving EPS.
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            ClearAndCreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsBearerIdentity(EpsBearerIdentity ie)
        {
            // Stored before the context check, so a later CreateFromDictionary call sees an
            // out-of-context identity and publishes out of context.
            LatestEpsBearerIdentity = ie;

            if(!IsNotNullAndInContext(LatestEpsBearerIdentity))
            {
                return;
            }

            // After clearing, the method goes on, but the dictionary is empty, so nothing more is
            // removed or published.
            if (LatestEpsBearerIdentity.Value.Count < 1)
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }

            // Collects the stored ids that the new identity set lacks. For example, stored {5, 6}
            // and identity {5} gives [6]. ToList copies the keys first, because removing entries
            // while the query still enumerates the dictionary would throw.
            var bearerIdsToRemove =
                bearerIdToBitrate
                .Where(item => !LatestEpsBearerIdentity.Value.Contains(item.Key))
                .Select(item => item.Key).ToList();

            if (bearerIdsToRemove.Any())
            {
                foreach (var bearerId in bearerIdsToRemove)
                {
                    bearerIdToBitrate.Remove(bearerId);
                }

                CreateFromDictionary(ie.UtcTime);
            }
        }

        /// <summary>
        /// The dictionary starts empty, so nothing is output until an activation arrives.
        /// </summary>
        protected EpsBearerMaximumBitrateDownlinkComposer()
        {
            bearerIdToBitrate = new Dictionary<byte, Throughput>();
        }
    }
}
