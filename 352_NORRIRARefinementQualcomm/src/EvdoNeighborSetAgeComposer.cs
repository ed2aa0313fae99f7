/*
 * Produces per-neighbor age values for EV-DO Revision10 from Qualcomm multicarrier pilot set
 * messages. Its own receiver is listed ahead of the base task in the choice. The handler only
 * reads inherited state: the latest revision and the latest neighbor set channel/PN element. After
 * passing those gates, it maps each neighbor's channel and PN offset to its reported age and hands
 * the map to CreateFromDictionary.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvdoNeighborSetAgeComposer : Shared.EvdoNeighborSetAgeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierPilotSets>(
                    (IIdentifiable msg) =>
                    {
                        return msg.IsMessage(MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets);
                    },
                    this.OnQualcomm1xEvdoMulticarrierPilotSets),
                base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoNeighborSetAgeComposer();
        }

        private void OnQualcomm1xEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            // A missing or invalid revision, or any revision other than Revision10, returns with
            // no output at all, not even an out-of-context mark.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestEvdoRevision) || base.LatestEvdoRevision.Value != EvdoRevisionValue.Revision10)
            {
                return;
            }

            // Decode failure, or no in-context channel/PN element from the base, also returns
            // silently.
            if (!msg.TryDecodeMessage() || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestCdmaNeighborSetChannelPilotPn))
            {
                return;
            }

            if (msg.OptionalNeighborSetInfo == null)
            {
                // An absent neighbor list is the only case here that is marked out of context.
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }

            Dictionary<CdmaChannelPilotPn, Int16> data =
               new Dictionary<CdmaChannelPilotPn, Int16>();

            foreach (IeMulticarrierNeighborSetPilotData ie in msg.OptionalNeighborSetInfo)
            {
                // The key combines channel and PN offset, both narrowed to Int16.
                CdmaChannelPilotPn key = new CdmaChannelPilotPn(
                   new CdmaChannelNumber((Int16)ie.NeighborChannel.Channel),
                   new CdmaPilotPn((Int16)ie.PnOffset));

                // Indexer assignment lets a repeated key overwrite instead of throwing; for
                // example, two entries for channel 100 PN 4 with ages 3 then 7 leave 7.
                data[key] = (Int16)ie.Age;
            }

            base.CreateFromDictionary(msg.UtcTime, data);
        }
    }
}
