/*
 * Tracks the uplink maximum bitrate of each EPS bearer from decoded session-management messages.
 * It publishes one bitrate per bearer named in the latest bearer-identity element. Activation
 * messages store or drop a bitrate keyed by bearer id, and deactivation drops one. Detach,
 * equipment disconnect, or a radio technology other than E-UTRAN empties all state and emits an
 * out-of-context value. The bitrate dictionary and the latest identity element are the shared
 * state, and every emitted list is built in CreateFromDictionary. SharedComposerTask bundles the
 * seven handlers as alternatives for a subclass to run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.InformationElement;
using static NORRIRA.IdentityRepository.InformationElementIdentity;
using static NORRIRA.IdentityRepository.MessageIdentity;
using static NORRIRA.IdentityRepository.RadioTechnology;
using static NORRIRA.DataModel.Unit;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These list the same four messages and three information elements that SharedComposerTask
    /// receives.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.ActivateDedicatedEpsBearerContextRequest)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.DetachAccept)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsBearerIdentity)]
    public abstract class EpsBearerMaximumBitrateUplinkComposer : NORRIRA.InformationElement.EpsBearerMaximumBitrateUplinkComposer
    {
        /// <summary>
        /// Keyed by EPS bearer id, with entries only for bearers whose activation gave a usable
        /// bitrate; indexer assignment means a repeated activation for an id overwrites its entry.
        /// </summary>
        private readonly Dictionary<byte, Throughput> bearerIdToBitrate = new Dictionary<byte, Throughput>();
        /// <summary>
        /// The last identity element received, kept even when out of context; it decides which
        /// bearers appear in the output and in what order.
        /// </summary>
        private NORRIRA.InformationElement.EpsBearerIdentity latestEpsBearerIdentity;

        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Each alternative pairs a type with an identity check, so only the matching
                // message or element reaches its handler.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.ActivateDefaultEpsBearerContextRequest),
                        OnActivateDefaultEpsBearerContextRequestMessage),
                    ComposerTaskBuilder.Receive<ActivateDedicatedEpsBearerContextRequest>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.ActivateDedicatedEpsBearerContextRequest),
                        OnActivateDedicatedEpsBearerContextRequestMessage),
                    ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.DeactivateEpsBearerContextAccept),
                        OnDeactivateEpsBearerContextAcceptMessage),
                    ComposerTaskBuilder.Receive<DetachAccept>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.DetachAccept),
                        OnDetachAcceptMessage),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology),
                        OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsBearerIdentity>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsBearerIdentity),
                        OnEpsBearerIdentity));
            }
        }

        /// <summary>
        /// Stores without emitting anything, so a caller that needs output must follow with
        /// CreateFromDictionary.
        /// </summary>
        protected void AddToDictionary(byte bearerId, Throughput bitrate)
        {
            bearerIdToBitrate[bearerId] = bitrate;
        }

        protected NORRIRA.InformationElement.EpsBearerIdentity LatestEpsBearerIdentity
        {
            get { return latestEpsBearerIdentity; }

            // Private so that only OnEpsBearerIdentity replaces the element.
            private set { latestEpsBearerIdentity = value; }
        }

        protected void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            // Clearing before emitting keeps a later identity element from bringing back bitrates
            // of bearers that no longer exist.
            bearerIdToBitrate.Clear();
            CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// Example: the identity lists bearers 5 and 6, and the dictionary holds only 5 at 1000
        /// kbit/s; the list becomes [1000 kbit/s, invalid]. An id listed twice yields two entries.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime)
        {
            // Take bitrates from the active ESPS bearers
            var bearerIds = new List<Throughput>();
            if (IsNotNullAndInContext(LatestEpsBearerIdentity))
            {
                foreach (var id in LatestEpsBearerIdentity.Value)
                {
                    Throughput bearerIdAndBitrate;
                    if (bearerIdToBitrate.TryGetValue(id, out bearerIdAndBitrate))
                    {
                        bearerIds.Add(bearerIdAndBitrate);
                    }
                    else
                    {
                        // There are bearers that don't have any link to the DL/UL MBR (TS 36.8283GPP TS 36.828 V13.0.0 (2014-12) for
                        // E-UTRA and E-UTRA NR dual connectivity; Overall description; Stage 2 (Release 12) pg22)
                        bearerIds.Add(Throughput.InvalidValue);
                    }
                }
            }
            // The list is empty when the identity element is missing, out of context or lists no
            // bearers, even if the dictionary still holds entries.
            if (bearerIds.Any())
            {
                CreateIfChanged(utcTime, bearerIds);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Preference order is the EPS QoS uplink MBR if positive, then the negotiated QoS uplink
        /// MBR if valid, otherwise the entry is dropped. Example: EPS QoS gives 0 and negotiated
        /// gives 2000, so 2000 is stored. A message that fails to decode changes nothing and emits
        /// nothing.
        /// </summary>
        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                var bearerId = msg.EpsBearerIdentity;
                var maximumBitRateForUplink = msg.EPSQoS.EPSQoS.MaximumBitRateForUplink;
                // Negotiated QoS is optional; when absent, the invalid value sends a zero EPS QoS
                // rate to the removal branch.
                var negotiatedBitrate = msg.OptionalNegotiatedQoS == null
                    ? Throughput.InvalidValue
                    : msg.OptionalNegotiatedQoS.UplinkMaximumBitRate;
                Throughput bitrate;
                if (maximumBitRateForUplink > 0)
                {
                    // The rate is already known to be positive here, so this always yields a
                    // kilobit-per-second throughput.
                    bitrate = maximumBitRateForUplink > 0
                        ? new Throughput(maximumBitRateForUplink, Unit.KilobitPerSecond)
                        : Throughput.InvalidValue;

                    bearerIdToBitrate[bearerId] = bitrate;
                }
                else if (negotiatedBitrate.IsValid)
                {
                    bearerIdToBitrate[bearerId] = negotiatedBitrate;
                }
                else
                {
                    bearerIdToBitrate.Remove(bearerId);
                }

                CreateFromDictionary(msg.UtcTime);
            }
        }

        /// <summary>
        /// Unlike the default bearer, there is no negotiated-QoS fallback: a non-positive EPS QoS
        /// rate drops the entry.
        /// </summary>
        private void OnActivateDedicatedEpsBearerContextRequestMessage(ActivateDedicatedEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                var bearerId = msg.EpsBearerIdentity;
                var maximumBitRateForUplink = msg.EPSQoS.EPSQoS.MaximumBitRateForUplink;
                Throughput bitrate;
                if (maximumBitRateForUplink > 0)
                {
                    bitrate = maximumBitRateForUplink > 0
                        ? new Throughput(maximumBitRateForUplink, Unit.KilobitPerSecond)
                        : Throughput.InvalidValue;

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
                // Remove returns false for an id never stored, so deactivating an unknown bearer
                // emits nothing.
                if (bearerIdToBitrate.Remove(msg.EpsBearerIdentity))
                {
                    CreateFromDictionary(msg.UtcTime);
                }
            }
        }

        private void OnDetachAcceptMessage(DetachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Detach ends every bearer at once.
                ClearAndCreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // An element that fails IsNotNullAndInContext is handled the same as leaving E-UTRAN.
            if (!IsNotNullAndInContext(ie))
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
            else if (ie.Value != RadioTechnology_E_UTRAN)
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Runs for every disconnect element, with no check of its content.
            ClearAndCreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsBearerIdentity(NORRIRA.InformationElement.EpsBearerIdentity ie)
        {
            // Stored before the check so a later CreateFromDictionary sees the out-of-context
            // element and emits out of context; this handler itself emits nothing in that case.
            LatestEpsBearerIdentity = ie;
            if (!IsNotNullAndInContext(LatestEpsBearerIdentity))
            {
                return;
            }
            // An in-context element listing no bearers means none are active, so all stored
            // bitrates go.
            if (LatestEpsBearerIdentity.Value.Count <= 0)
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
            else
            {
                // These are the stored ids no longer listed. ToList takes them before removal,
                // because changing the dictionary while enumerating it would throw.
                var missingBearerIds =
                    bearerIdToBitrate.Where(item => !LatestEpsBearerIdentity.Value.Contains(item.Key))
                        .Select(item => item.Key).ToList();
                // Output is emitted only when something was removed. A new id or a reordering in
                // the identity alone emits nothing. Example: dictionary {5, 6} and identity [5]
                // removes 6 and emits [bitrate of 5].
                if (missingBearerIds.Any())
                {
                    foreach (var bearerId in missingBearerIds)
                    {
                        bearerIdToBitrate.Remove(bearerId);
                    }
                    CreateFromDictionary(ie.UtcTime);
                }
            }
        }
    }
}
