/*
 * Keeps the uplink aggregate maximum bit rate per EPS bearer, taken from decoded default bearer
 * activation requests, and publishes one throughput for each bearer listed in the latest default
 * bearer identity element. Activation requests store or remove a bearer's rate, and deactivation
 * accepts remove it. Each such change rebuilds the output list. The radio technology, RRC state
 * and default bearer identity elements are cached as they arrive and gate activation handling. A
 * disconnect, a non-LTE technology, an RRC state that is not in service, or an out-of-context
 * bearer identity element clears every stored rate and publishes out of context.
 */
namespace NORRIRA.Refinement.Shared
{
    using Business;
    using DataModel;
    using Decoder.Messages.L3Eps;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using System.Collections.Generic;
    using System.Linq;
    using Refinement.Composer;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    //based on ApnAmbr
    [ComposerProducerIdentity(ProducerIdentity.RefinerLibrarySharedInternal)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity)]
    [ComposerDependency(InformationElementIdentity.CdmaRadioTechnology)]
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(MessageIdentity.DeactivateEpsBearerContextAccept)]
    public sealed class EpsPdnConnectionAggregateMaximumBitrateUplinkComposer : NORRIRA.InformationElement.EpsPdnConnectionAggregateMaximumBitrateUplinkComposer
    {
        /// <summary>
        /// Maps EPS bearer id to its last nonzero uplink rate in kilobits. It is emptied whenever
        /// context is lost.
        /// </summary>
        private readonly Dictionary<byte, Throughput> bearerIdToThroughput;
        private EpsPdnConnectionAssociatedDefaultBearerIdentity LatestEpsPdnConnectionAssociatedDefaultBearerIdentity { get; set; }
        private RadioTechnology LatestRadioTechnology { get; set; }
        private EpsRrcState LatestEpsRrcState { get; set; }

        /// <summary>
        /// Each dependency gets its own Receive branch, and each branch routes to the matching
        /// handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(
                    msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest),
                    OnActivateDefaultEpsBearerContextRequestMessage),
                ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(
                    msg => msg.IsMessage(MessageIdentity.DeactivateEpsBearerContextAccept),
                    OnDeactivateEpsBearerContextAcceptMessage),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<EpsPdnConnectionAssociatedDefaultBearerIdentity>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity),
                    OnEpsPdnConnectionAssociatedDefaultBearerIdentity),
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.CdmaRadioTechnology),
                    OnRadioTechnology),
                ComposerTaskBuilder.Receive<EpsRrcState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                    OnEpsRrcState));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdnConnectionAggregateMaximumBitrateUplinkComposer();
        }

        public EpsPdnConnectionAggregateMaximumBitrateUplinkComposer()
        {
            bearerIdToThroughput = new Dictionary<byte, Throughput>();
        }

        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            // Decoding comes first so the bearer fields are read only from a decoded message. The
            // message is ignored, with nothing published, unless the cached technology is present,
            // in context and LTE, and the cached RRC state is in service.
            if (msg.TryDecodeMessage() &&
                IsNotNullAndInContext(LatestRadioTechnology) &&
                LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Lte &&
                EpsRrcState.IsInService(LatestEpsRrcState))
            {
                byte epsBearerId = msg.EpsBearerIdentity;

                if (msg.OptionalSmApnAmbr != null &&
                    msg.OptionalSmApnAmbr.ApnAmbr != null)
                {
                    // A zero rate counts as no value, so the bearer's entry is dropped. For
                    // example, rate 0 for bearer 5 removes key 5.
                    if (msg.OptionalSmApnAmbr.ApnAmbr.AggregatedMaximumBitRateForUplink != 0)
                    {
                        bearerIdToThroughput[epsBearerId] = new Throughput(msg.OptionalSmApnAmbr.ApnAmbr.AggregatedMaximumBitRateForUplink, Unit.Kilobit);
                    }
                    else
                    {
                        bearerIdToThroughput.Remove(epsBearerId);
                    }
                    // Output is rebuilt only when the APN-AMBR element is present. Without it, the
                    // stored rates stay as they were and nothing is published.
                    CreateFromDictionary(msg.UtcTime);
                }
            }
        }

        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            // Remove returns false for a bearer that was never stored, so deactivating an unknown
            // bearer publishes nothing.
            if (msg.TryDecodeMessage() &&
                bearerIdToThroughput.Remove(msg.EpsBearerIdentity))
            {
                CreateFromDictionary(msg.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            ClearAndCreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsPdnConnectionAssociatedDefaultBearerIdentity(EpsPdnConnectionAssociatedDefaultBearerIdentity ie)
        {
            // The element is cached even when it is out of context. A later rebuild then finds no
            // in-context identity and publishes out of context.
            LatestEpsPdnConnectionAssociatedDefaultBearerIdentity = ie;

            if (ie != null &&
                !ie.InContext)
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or out-of-context technology does not clear the rates. It is still cached,
            // though, and then blocks activation requests through the in-context check.
            if (IsNotNullAndInContext(ie) &&
                ie.Value != IdentityRepository.RadioTechnology.Lte)
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }

            // The element is cached after any clearing, so later activation requests are judged
            // against it.
            LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (!EpsRrcState.IsInService(ie))
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }

            // The element is cached after the clearing check, so activation handling uses the
            // newest RRC state.
            LatestEpsRrcState = ie;
        }

        //when Disconnect or channel drop
        //we should create a OutOfContext because it is out of context
        //The bearers are no longer bound to the radio
        private void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            bearerIdToThroughput.Clear();
            CreateOutOfContext(utcTime);
        }

        private void CreateFromDictionary(UtcTime utcTime)
        {
            // The list follows the order of the identity element's bearer ids. A bearer with no
            // stored rate gets Throughput.InvalidValue so positions stay aligned. For example, ids
            // [5, 6] with stored {5: 1000 kbit} give [1000 kbit, InvalidValue].
            List<Throughput> throughputs = new List<Throughput>();

            if (IsNotNullAndInContext(LatestEpsPdnConnectionAssociatedDefaultBearerIdentity))
            {
                foreach (byte bearerId in LatestEpsPdnConnectionAssociatedDefaultBearerIdentity.Value)
                {
                    Throughput throughput;

                    if (bearerIdToThroughput.TryGetValue(bearerId, out throughput))
                    {
                        throughputs.Add(throughput);
                    }
                    else
                    {
                        throughputs.Add(Throughput.InvalidValue);
                    }
                }
            }

            // The list is empty when the identity element is missing, out of context, or holds no
            // ids. In that case out of context is published instead of a list.
            if (throughputs.Any())
            {
                CreateIfChanged(utcTime, throughputs);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }
    }
}
