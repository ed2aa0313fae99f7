/*
 * Builds, for each EVDO channel currently known, the best active pilot PN reported for that
 * channel by the multicarrier air link summary. The single handler walks the latest EVDO channel
 * number list and, for each channel, searches the message's carriers for one on the same channel,
 * then uses that carrier's predicted best ASP index to pick a pilot from its active set. The
 * result is a list aligned position for position with the channel list, holding null where no
 * pilot could be found, and it is handed to CreateIfChanged with the message time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm.RadioMeasurement;
using NORRIRA.Business;
using NORRIRA.DataModel;

using NORRIRA.Refinement.Qualcomm.ActiveSet;
using NORRIRA.Refinement.Qualcomm.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    /// <summary>
    /// Implements evdo best active pn composer.
    /// </summary>
    public class EvdoBestActivePNComposer : Shared.EvdoBestActivePNComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Only the air link summary is handled here; anything else falls through to the base
            // composer task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierAirLinkSummary>(
                    msg => msg.IsMessage(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY),
                    OnQualcomm1xEvdoMulticarrierAirLinkSummaryMessage), 
                base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoBestActivePNComposer();
        }

        /// <summary>
        /// Implementation of evdo best active pn composer for 
        /// the multicarrier air link summary message.
        /// </summary>
        /// <param name="msg">Multicarrier airlinksummary message</param>
        private void OnQualcomm1xEvdoMulticarrierAirLinkSummaryMessage(Qualcomm1xEvdoMulticarrierAirLinkSummary msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Without a channel list that is present and in context there is nothing to align
                // the pilots with, so the message yields no output.
                if (LatestEvdoChannelNumber.IsNotNullAndInContext())
                {
                    // Create the list with one item per channel in LatestEvdoChannelNumber.Value
                    List<int?> bestActivePNList = new List<int?>();

                    // Every channel adds exactly one entry, even an invalid or empty one, so the
                    // index of each PN matches the index of its channel.
                    foreach (NORRIRA.Business.CdmaChannelNumber value in LatestEvdoChannelNumber.Value)
                    {
                        int? pilotPnASP = null;
                        if (value.IsValid == true)
                        {
                            if (value.Value != null)
                            {
                                // The first carrier whose channel matches settles the result for
                                // this channel; later carriers are not looked at.
                                foreach (var carInfo in msg.CarriersInfo)
                                {
                                    if ((carInfo.CarrierId != null) && 
                                        (carInfo.CarrierId.Channel != null) && 
                                        (carInfo.BASPInfo != null))
                                    {
                                        if (value.Value.Value == carInfo.CarrierId.Channel.Channel)
                                        {
                                            // BASPPred is used directly as a zero-based index into
                                            // ActiveSetPilots: with three pilots, a value of 2
                                            // picks the third pilot.
                                            int basp = carInfo.BASPInfo.BASPPred;
                                            
                                            // With two pilots, a BASPPred of 2 or more would be
                                            // out of range, so the search stops and this channel
                                            // keeps a null PN.
                                            if(basp >= carInfo.ActiveSetPilots.Count)
                                            {
                                                break;
                                            }
                                            pilotPnASP = carInfo.ActiveSetPilots[basp].PilotPnASP;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        bestActivePNList.Add(pilotPnASP);
                    }

                    CreateIfChanged(msg.UtcTime, bestActivePNList);
                }
            }
        }
    }
}
