/*
 * Tracks the downlink APN aggregate maximum bitrate for each EPS bearer and publishes the values
 * for the bearers listed in the latest PDN default-bearer identity. Bitrates are recorded from
 * activate-default-bearer requests only while the stored radio technology is LTE and the stored
 * RRC state is in service. They are dropped on deactivate accept. Radio technology, RRC state and
 * the default-bearer list are kept as shared state, so they only affect a request that arrives
 * after them. Disconnect, an out-of-context bearer list, an in-context non-LTE technology or an
 * out-of-service RRC state empty the map and publish out of context.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.EpsPdnConnectionAggregateMaximumBitrateDownlinkComposerProducer)]
    [ComposerDependencyAttribute(InformationElementIdentity.EpsRrcState)]
    [ComposerDependencyAttribute(MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerDependencyAttribute(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependencyAttribute(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity)]
    [ComposerDependencyAttribute(InformationElementIdentity.RadioTechnology)]
    public sealed class EpsPdnConnectionAggregateMaximumBitrateDownlinkComposer : NORRIRA.InformationElement.EpsPdnConnectionAggregateMaximumBitrateDownlinkComposer
    {
        /// <summary>
        /// Keyed by EPS bearer identity. An entry lasts until that bearer is deactivated, a zero
        /// bitrate arrives for it, or a clearing event empties the map.
        /// </summary>
        private readonly Dictionary<byte, Throughput> bearerIdToThroughput = new Dictionary<byte, Throughput>();
        /// <summary>
        /// Its bearer order sets the order of the published values.
        /// </summary>
        private EpsPdnConnectionAssociatedDefaultBearerIdentity LatestEpsPdnConnectionAssociatedDefaultBearerIdentity { get; set; }
        private RadioTechnology LatestRadioTechnology { get; set; }
        private EpsRrcState LatestEpsRrcState { get; set; }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest), OnActivateDefaultEpsBearerContextRequestMessage),
                ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(msg => msg.IsMessage(MessageIdentity.DeactivateEpsBearerContextAccept), OnDeactivateEpsBearerContextAcceptMessage),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<EpsPdnConnectionAssociatedDefaultBearerIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity), OnEpsPdnConnectionAssociatedDefaultBearerIdentity),
                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState)
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdnConnectionAggregateMaximumBitrateDownlinkComposer();
        }

        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            // If the message fails to decode or no in-context radio technology is stored yet, the
            // request is dropped without publishing anything.
            if (!msg.TryDecodeMessage() || !IsNotNullAndInContext(LatestRadioTechnology))
            {
                return;
            }

            if (LatestRadioTechnology.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                return;
            }

            if (!EpsRrcState.IsInService(LatestEpsRrcState))
            {
                return;
            }

            // A repeated request for the same bearer overwrites its earlier entry instead of
            // adding a second one.
            byte bearerId = msg.EpsBearerIdentity;

            if (msg.OptionalSmApnAmbr == null)
            {
                return;
            }

            if (msg.OptionalSmApnAmbr.ApnAmbr == null)
            {
                return;
            }

            // A zero bitrate removes the bearer rather than storing zero. For example, bearer 5
            // with a bitrate of 0 loses its entry, so it later publishes InvalidValue.
            if (msg.OptionalSmApnAmbr.ApnAmbr.AggregatedMaximumBitRateForDownlink != 0)
            {
                // The decoded integer is cast to double and labelled megabits with no scaling
                // applied.
                bearerIdToThroughput[bearerId] = new Throughput((double)msg.OptionalSmApnAmbr.ApnAmbr.AggregatedMaximumBitRateForDownlink, Unit.Megabit);
            }
            else
            {
                bearerIdToThroughput.Remove(bearerId);
            }

            // Publishing runs after both the store and the remove branch, so a request with a zero
            // bitrate still triggers an update.
            CreateFromDictionary(msg.UtcTime);
        }

        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            // Publishing happens only if the bearer was actually stored, so deactivating an
            // unknown bearer emits nothing.
            if (msg.TryDecodeMessage() && bearerIdToThroughput.Remove(msg.EpsBearerIdentity))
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
            LatestEpsPdnConnectionAssociatedDefaultBearerIdentity = ie;

            // A null identity is stored but does not clear the map. Only a present, out-of-context
            // one does.
            if (ie != null && !ie.InContext)
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or out-of-context technology is stored without clearing the map. It then
            // blocks later requests through the check at the top of the request handler.
            if (IsNotNullAndInContext(ie))
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
                {
                    ClearAndCreateOutOfContext(ie.UtcTime);
                }
            }

            LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // The map is cleared before the new state is stored, so the clear does not depend on
            // the state that was stored earlier.
            if (!EpsRrcState.IsInService(ie))
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
            }

            LatestEpsRrcState = ie;
        }

        private void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            bearerIdToThroughput.Clear();
            this.CreateOutOfContext(utcTime);
        }

        private void CreateFromDictionary(UtcTime utcTime)
        {
            var list = new List<Throughput>();

            // Produces one value per default bearer, in list order. Bearers with no stored bitrate
            // add InvalidValue so that positions stay aligned. For example, a list {5, 6} with
            // only bearer 5 stored gives [bitrate of 5, InvalidValue].
            if (IsNotNullAndInContext(LatestEpsPdnConnectionAssociatedDefaultBearerIdentity))
            {
                foreach (byte bearerId in LatestEpsPdnConnectionAssociatedDefaultBearerIdentity.Value)
                {
                    Throughput throughput;
                    if (bearerIdToThroughput.TryGetValue(bearerId, out throughput))
                    {
                        list.Add(throughput);
                    }
                    else
                    {
                        list.Add(NORRIRA.Business.Throughput.InvalidValue);
                    }
                }
            }

            // The list is empty when the identity is null, out of context or lists no bearers. In
            // that case the result is reported as out of context.
            if (list.Any())
            {
                this.CreateIfChanged(utcTime, list);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }
    }
}
