/*
 * Extracts the EVDO band class of each carrier from Qualcomm multicarrier air link summary
 * messages. The handler fills a four-slot list indexed by each carrier's channel id, trims it to
 * the number of carriers reported, and passes it with the message time to CreateIfChanged.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependencyAttribute(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    public class EvdoBandClassComposer : global::NORRIRA.Refinement.Shared.EvdoBandClassComposer
    {
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierAirLinkSummary>(msg => msg.IsMessage(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY), OnQualcomm1xEvdoMulticarrierAirLinkSummaryMessage),
                    this.BaseComposerTask
                    );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoBandClassComposer();
        }

        private void OnQualcomm1xEvdoMulticarrierAirLinkSummaryMessage(Qualcomm1xEvdoMulticarrierAirLinkSummary msg)
        {
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEvdoChannelNumber))
            {
                // Slots start at 0, so a carrier whose CarrierId is null, or whose id is 4 or
                // more, leaves its slot at 0.
                List<byte> bandClassList = new List<byte>{0, 0, 0, 0}; // Initialize list of size 4.
                foreach (var carrierInfo in msg.CarriersInfo)
                {
                    if (carrierInfo.CarrierId != null)
                    {
                        byte carrierId = carrierInfo.CarrierId.ChannelId;
                        // Ids outside 0 to 3 are skipped, so the indexed write below never throws.
                        if (carrierId < bandClassList.Count)
                        {
                            bandClassList[carrierId] = (byte)carrierInfo.CarrierId.Channel.BandClass;
                        }
                    }
                }
                // Trimming goes by carrier count, not by the highest id: with two carriers of ids
                // 0 and 3 the list [b0, 0, 0, b3] becomes [b0, 0] and the id-3 band is lost. With
                // more than four carriers nothing is removed and the list stays at four.
                if (msg.CarriersInfo.Count < bandClassList.Count)
                {
                    bandClassList.RemoveRange(msg.CarriersInfo.Count, bandClassList.Count - msg.CarriersInfo.Count);
                }
                this.CreateIfChanged(msg.UtcTime, bandClassList);
            }
        }
    }
}
