/*
 * Produces per-neighbor search window offsets for EV-DO Revision10 from Qualcomm multicarrier
 * pilot set messages. It follows the same gates as the age composer. It needs a valid Revision10
 * revision, a decoded message and an in-context neighbor set channel/PN element from the base.
 * Only then does it key each neighbor's SearchOffset byte by channel and PN offset. The resulting
 * map goes to CreateFromDictionary with the message time.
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
    public class EvdoNeighborSetWindowOffsetComposer : Shared.EvdoNeighborSetWindowOffsetComposer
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
            return new EvdoNeighborSetWindowOffsetComposer();
        }

        private void OnQualcomm1xEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            // Any revision other than Revision10, or no valid revision yet, ends the handler
            // without output.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestEvdoRevision)
                || base.LatestEvdoRevision.Value != EvdoRevisionValue.Revision10)
            {
                return;
            }

            // Silent return also covers decode failure and a missing or out-of-context channel/PN
            // element.
            if (!msg.TryDecodeMessage() || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestCdmaNeighborSetChannelPilotPn))
            {
                return;
            }

            if (msg.OptionalNeighborSetInfo == null)
            {
                // A decoded message without a neighbor list is reported out of context rather than
                // as an empty map.
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Values are bytes here, matching SearchOffset, while the age and window size
            // composers use Int16.
            Dictionary<CdmaChannelPilotPn, byte> data = new Dictionary<CdmaChannelPilotPn, byte>();

            foreach (IeMulticarrierNeighborSetPilotData ie in msg.OptionalNeighborSetInfo)
            {
                CdmaChannelPilotPn key = new CdmaChannelPilotPn(
                   new CdmaChannelNumber((Int16)ie.NeighborChannel.Channel),
                   new CdmaPilotPn((Int16)ie.PnOffset));

                // SearchOffset is stored without a cast, and a repeated channel/PN key keeps the
                // last entry's value.
                data[key] = ie.SearchOffset;
            }

            base.CreateFromDictionary(msg.UtcTime, data);
        }
    }
}
