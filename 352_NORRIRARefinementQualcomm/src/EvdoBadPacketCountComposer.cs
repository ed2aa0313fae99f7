/*
 * Turns each decoded EVDO multicarrier air link summary into a list of bad packet counts per
 * carrier, one slot per channel id. It produces a list only while the base class's latest EVDO
 * channel number is present and in context. The list is passed to the base's CreateIfChanged with
 * the message time.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// XC_VS_108349
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HostTool)]
    [ComposerDependency(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY)]
    public class EvdoBadPacketCountComposer : global::NORRIRA.Refinement.Shared.EvdoBadPacketCountComposer
    {
        /// <summary>
        /// The receive step for the air link summary comes first in the choice, ahead of the
        /// inherited base task.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierAirLinkSummary>(
                    msg => msg.IsMessage(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY),
                    this.OnQualcomm1xEvdoMulticarrierAirLinkSummaryMessage),
                base.BaseComposerTask);
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new EvdoBadPacketCountComposer();
        }
        
        private void OnQualcomm1xEvdoMulticarrierAirLinkSummaryMessage(Qualcomm1xEvdoMulticarrierAirLinkSummary msg)
        {
            if (msg.TryDecodeMessage())
            {
                // If the latest EVDO channel number is null or out of context, the message is
                // dropped and nothing is emitted.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestEvdoChannelNumber))
                {
                    // There are four zero-filled slots, indexed by carrier channel id. A slot
                    // whose id no carrier reports stays at zero.
                    List<int> badPacketCounts = new List<int> { 0, 0, 0, 0 };
                    System.Diagnostics.Debug.Assert(4 == badPacketCounts.Count,
                        "Wrong assume of badPacketCounts' size while reseting earlier.");
                    foreach (var carrierInfo in msg.CarriersInfo)
                    {
                        if (null != carrierInfo.CarrierId)
                        {
                            int channelId = (int)carrierInfo.CarrierId.ChannelId;
                            // Channel ids outside 0 to 3 are skipped, so they cannot index past
                            // the list.
                            if (channelId >= 0 && channelId < badPacketCounts.Count)
                            {
                                badPacketCounts[channelId] = (int)carrierInfo.NumBadPkts;
                            }
                        }
                        else
                        {
                            // Debug.Assert only acts in debug builds. In a release build a carrier
                            // with a null id is simply skipped.
                            System.Diagnostics.Debug.Assert(false, "Null value of carrierInfo.CarrierId");
                        }
                    }
                    // The list is trimmed to the number of carriers, with at most four kept. For
                    // example, 2 carriers give keptCount = min(2, 4) = 2, and RemoveRange(2, 2)
                    // leaves slots 0 and 1. With 6 carriers keptCount is 4 and nothing is removed.
                    int keptCount = Math.Min(msg.CarriersInfo.Count, badPacketCounts.Count);
                    badPacketCounts.RemoveRange(keptCount, badPacketCounts.Count - keptCount);

                    base.CreateIfChanged(msg.UtcTime, badPacketCounts);
                }
            }
        }
    }
}
