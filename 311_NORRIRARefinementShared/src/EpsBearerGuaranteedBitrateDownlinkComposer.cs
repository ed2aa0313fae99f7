/*
 * Tracks the downlink guaranteed bit rate of each EPS bearer from NAS bearer activation and
 * deactivation messages, and reports one value per bearer listed in the most recent
 * EpsBearerIdentity element. SharedComposerTask sends each incoming message or element to its
 * handler. The activate and deactivate handlers update the shared bearerIdToThroughput map and
 * then rebuild the output through CreateFromDictionary. Detach, equipment disconnect, and a radio
 * technology other than Eutran (or one that is null or out of context) clear the map and make the
 * value out of context.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerDependency(MessageIdentity.ActivateDedicatedEpsBearerContextRequest)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(MessageIdentity.DetachAccept)]
    [ComposerDependency(InformationElementIdentity.EpsBearerIdentity)]
    public abstract class EpsBearerGuaranteedBitrateDownlinkComposer : NORRIRA.InformationElement.EpsBearerGuaranteedBitrateDownlinkComposer
    {

        /// <summary>
        /// Maps a bearer id to its guaranteed downlink rate. The order of the map does not matter,
        /// because the order of the output comes from LatestEpsBearerIdentity.
        /// </summary>
        private readonly Dictionary<byte, Throughput> bearerIdToThroughput = new Dictionary<byte, Throughput>();

        /// <summary>
        /// A new Choice is built on every read, so each handler takes only the message or element
        /// type and identity that its predicate checks.
        /// </summary>
        protected IComposerTask SharedComposerTask =>

                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest), OnActivateDefaultEpsBearerContextRequestMessage),
                        ComposerTaskBuilder.Receive<ActivateDedicatedEpsBearerContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivateDedicatedEpsBearerContextRequest), OnActivateDedicatedEpsBearerContextRequestMessage),
                        ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(msg => msg.IsMessage(MessageIdentity.DeactivateEpsBearerContextAccept), OnDeactivateEpsBearerContextAcceptMessage),
                        ComposerTaskBuilder.Receive<DetachAccept>(msg => msg.IsMessage(MessageIdentity.DetachAccept), OnDetachAcceptMessage),
                        ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                        ComposerTaskBuilder.Receive<EpsBearerIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsBearerIdentity), OnEpsBearerIdentity));

        /// <summary>
        /// Writing to the same bearer id again overwrites the value. Nothing is reported until
        /// CreateFromDictionary runs.
        /// </summary>
        protected void AddToDictionary(byte bearerId, Throughput throughput)
        {
            bearerIdToThroughput[bearerId] = throughput;
        }

        /// <summary>
        /// Only OnEpsBearerIdentity sets this. Until it holds an in-context value, both activate
        /// handlers ignore their messages and CreateFromDictionary reports out of context.
        /// </summary>
        protected EpsBearerIdentity LatestEpsBearerIdentity { get; private set; }

        protected void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            bearerIdToThroughput.Clear();
            CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// Builds one entry per id in the latest identity list, in that list's order, and uses
        /// InvalidValue for an id with no stored rate. For example, ids [5, 6] with the map {5: 100
        /// kbps} give [100 kbps, Invalid].
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime)
        {
            List<Throughput> valueList = new List<Throughput>();
            if (IsNotNullAndInContext(LatestEpsBearerIdentity))
            {
                foreach (byte bearerId in LatestEpsBearerIdentity.Value)
                {
                    if (bearerIdToThroughput.TryGetValue(bearerId, out Throughput throughput))
                    {
                        valueList.Add(throughput);
                    }
                    else
                    {
                        valueList.Add(Throughput.InvalidValue);
                    }
                }
            }

            // The list is empty when the identity is null or out of context, or when it lists no
            // bearers. In that case the value becomes out of context instead of being an empty
            // list.
            if (valueList.Any())
            {
                CreateIfChanged(utcTime, valueList);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            // A message that fails to decode is dropped, and the map stays as it was.
            if (msg.TryDecodeMessage())
            {
                if (IsNotNullAndInContext(LatestEpsBearerIdentity))
                {
                    byte bearerId = msg.EpsBearerIdentity;
                    double bitRateValue = msg.EPSQoS.EPSQoS.GuaranteedBitRateForDownlink;
                    // The negotiated QoS rate is only a fallback and may be missing.
                    Throughput throughput = msg.OptionalNegotiatedQoS == null
                        ? Throughput.InvalidValue
                        : msg.OptionalNegotiatedQoS.DownlinkGuaranteedBitRate;

                    // A positive EPS QoS rate, taken as kbps, takes priority over the negotiated
                    // rate. If neither one is usable, the bearer is removed, so it later reports
                    // InvalidValue if it is still listed.
                    if (bitRateValue > 0)
                    {
                        Throughput newThroughput = new Throughput(bitRateValue, Unit.Kbps);
                        bearerIdToThroughput[bearerId] = newThroughput;
                    }
                    else if (throughput.IsValid)
                    {
                        bearerIdToThroughput[bearerId] = throughput;
                    }
                    else
                    {
                        bearerIdToThroughput.Remove(bearerId);
                    }
                    CreateFromDictionary(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Same as the default bearer handler, but with no negotiated QoS fallback. A rate of zero
        /// or less removes the bearer.
        /// </summary>
        private void OnActivateDedicatedEpsBearerContextRequestMessage(ActivateDedicatedEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (IsNotNullAndInContext(LatestEpsBearerIdentity))
                {
                    byte bearerId = msg.EpsBearerIdentity;
                    double bitRateValue = msg.EPSQoS.EPSQoS.GuaranteedBitRateForDownlink;

                    if (bitRateValue > 0)
                    {
                        Throughput newThroughput = new Throughput(bitRateValue, Unit.Kbps);
                        bearerIdToThroughput[bearerId] = newThroughput;
                    }
                    else
                    {
                        bearerIdToThroughput.Remove(bearerId);
                    }

                    CreateFromDictionary(msg.UtcTime);
                }
            }
        }

        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Remove returns true only if the bearer was tracked, so output is rebuilt only
                // when the map actually changed.
                if (bearerIdToThroughput.Remove(msg.EpsBearerIdentity))
                {
                    CreateFromDictionary(msg.UtcTime);
                }
            }
        }

        private void OnDetachAcceptMessage(DetachAccept msg)
        {
            // A detach drops every bearer.
            if (msg.TryDecodeMessage())
            {
                ClearAndCreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (IsNotNullAndInContext(ie))
            {
                // A valid technology other than Eutran means the EPS bearers no longer apply, so
                // all state is cleared.
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Eutran)
                {
                    ClearAndCreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // A null or out-of-context technology is treated the same way as leaving Eutran.
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            ClearAndCreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Stores the identity first, so that CreateFromDictionary and the activate handlers use
        /// the new list.
        /// </summary>
        private void OnEpsBearerIdentity(EpsBearerIdentity ie)
        {
            LatestEpsBearerIdentity = ie;

            if (IsNotNullAndInContext(LatestEpsBearerIdentity))
            {
                // An empty list clears the map. The filter below then finds nothing to remove, so
                // nothing more is reported.
                if (LatestEpsBearerIdentity.Value.Count < 1)
                {
                    ClearAndCreateOutOfContext(ie.UtcTime);
                }
                // Keys that are no longer listed are copied into a separate list before they are
                // removed from the map.
                List<byte> dictKeyList = bearerIdToThroughput.Where(item => !LatestEpsBearerIdentity.Value.Contains(item.Key)).Select(item => item.Key).ToList();

                // Output is rebuilt only when stale bearers were dropped. New ids without rates do
                // not trigger a rebuild on their own.
                if (dictKeyList.Any())
                {
                    foreach (byte bearerId in dictKeyList)
                    {
                        bearerIdToThroughput.Remove(bearerId);
                    }

                    CreateFromDictionary(ie.UtcTime);
                }
            }
        }
    }
}
