/*
 * Produces per-neighbor search window sizes for EV-DO Revision10 from Qualcomm multicarrier pilot
 * set messages. It is gated on inherited state. The latest revision must be valid and exactly
 * Revision10, and the base's neighbor set channel/PN element must be present and in context. Each
 * neighbor's window size, narrowed to Int16, is keyed by channel and PN offset. The map is passed
 * to CreateFromDictionary with the message time.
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
    public class EvdoNeighborSetWindowSizeComposer : Shared.EvdoNeighborSetWindowSizeComposer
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
            return new EvdoNeighborSetWindowSizeComposer();
        }

        private void OnQualcomm1xEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            // No valid revision yet means the message is ignored without any output.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestEvdoRevision))
            {
                return;
            }

            // Split from the check above but with the same effect: non-Revision10 input is skipped
            // silently.
            if (base.LatestEvdoRevision.Value != EvdoRevisionValue.Revision10)
            {
                return;
            }

            // Decode failure, or no in-context channel/PN element, also ends without output.
            if (!msg.TryDecodeMessage() || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestCdmaNeighborSetChannelPilotPn))
            {
                return;
            }

            if (msg.OptionalNeighborSetInfo == null)
            {
                // Only a missing neighbor list is marked out of context.
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }

            Dictionary<CdmaChannelPilotPn, Int16> data =
                new Dictionary<CdmaChannelPilotPn, Int16>();

            foreach (IeMulticarrierNeighborSetPilotData ie in msg.OptionalNeighborSetInfo)
            {
                // Channel and PN offset are narrowed to Int16 to form the lookup key.
                CdmaChannelPilotPn key = new CdmaChannelPilotPn(
                   new CdmaChannelNumber((Int16)ie.NeighborChannel.Channel),
                   new CdmaPilotPn((Int16)ie.PnOffset));

                // Later entries with the same channel/PN key overwrite earlier ones instead of
                // throwing.
                data[key] = (Int16)ie.SearchWindowSize;
            }

            base.CreateFromDictionary(msg.UtcTime, data);
        }
    }
}
