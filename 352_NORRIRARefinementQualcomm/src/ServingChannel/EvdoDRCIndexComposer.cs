/*
 * Reports the predicted DRC index of each EVDO carrier from Qualcomm multicarrier air link summary
 * messages. For each carrier it takes PredictedDRC from the per-slot entry at the slot of the last
 * BASP change, stores it in a four-slot list indexed by channel id, trims the list to the reported
 * carrier count and passes it to CreateIfChanged.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerDependencyAttribute(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    public class EvdoDRCIndexComposer : global::NORRIRA.Refinement.Shared.EvdoDRCIndexComposer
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
            return new EvdoDRCIndexComposer();
        }

        private void OnQualcomm1xEvdoMulticarrierAirLinkSummaryMessage(Qualcomm1xEvdoMulticarrierAirLinkSummary msg)
        {
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEvdoChannelNumber))
            {
                List<byte> drcValueList = new List<byte>{0, 0, 0, 0}; // Initialize list of size 4.
                foreach (var carrierInfo in msg.CarriersInfo)
                {
                    if (carrierInfo.CarrierId != null)
                    {
                        byte carrierId = carrierInfo.CarrierId.ChannelId;
                        int lastBaspChangedSlot = carrierInfo.BASPInfo.LastBASPChangedSlot;
                        // The slot must lie inside PerSlot: with 16 per-slot entries only slots 0
                        // to 15 are read. A negative or too-large slot, or a channel id of 4 or
                        // more, leaves that carrier's value at 0.
                        if (carrierId < drcValueList.Count && lastBaspChangedSlot >= 0 && lastBaspChangedSlot < carrierInfo.PerSlot.Count)
                        {
                            drcValueList[carrierId] = (byte)carrierInfo.PerSlot[lastBaspChangedSlot].PredictedDRC;
                        }
                    }
                }
                // As with the band class list, trimming uses the carrier count, so with three
                // carriers the id-3 slot is dropped, and with more than four carriers the list
                // stays at four.
                if (msg.CarriersInfo.Count < drcValueList.Count)
                {
                    drcValueList.RemoveRange(msg.CarriersInfo.Count, drcValueList.Count - msg.CarriersInfo.Count);
                }
                this.CreateIfChanged(msg.UtcTime, drcValueList);
            }
        }
    }
}
