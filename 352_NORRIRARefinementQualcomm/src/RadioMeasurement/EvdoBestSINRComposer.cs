/*
 * Extracts the best predicted pilot SINR in dB from Qualcomm EVDO air link summaries and passes it
 * to CreateIfChanged as a list with one value per carrier. Multicarrier summaries fill up to four
 * carrier slots, but only while the inherited LatestEvdoChannelNumber is present and in context.
 * Single-carrier summaries produce a one-element list from their first content entry, or nothing
 * if no usable pilot is found. Both paths divide the scaled dB_x10000 field by 10000.
 */
namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using System.Collections.Generic;
    using System.Linq;
    using Business;
    using Composer;
    using DataModel;
    using Domain.Refinement;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;

    /// <summary>
    ///     Handles calculation of EVDO best SINR.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoAirLinkSummary)]
    public class EvdoBestSINRComposer : global::NORRIRA.Refinement.Shared.EvdoBestSINRComposer
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="EvdoBestSINRComposer" /> class.
        /// </summary>
        public EvdoBestSINRComposer()
        {
        }

        /// <summary>
        ///     Activates this <see cref="ComposerTask" />.
        /// </summary>
        /// <returns>
        ///     The created <see cref="IComposerTask" />.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierAirLinkSummary>(
                    msg => msg.IsMessage(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY),
                    this.OnQualcomm1xEvdoMulticarrierAirLinkSummaryMessage),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoAirLinkSummary>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoAirLinkSummary),
                    this.OnQualcomm1xEvdoAirLinkSummary),
                this.BaseComposerTask);
        }

        /// <summary>
        ///     Handles the creation of a new <see cref="EvdoBestSINRComposer"/>.
        /// </summary>
        /// <returns>
        ///     The created <see cref="EvdoBestSINRComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EvdoBestSINRComposer();
        }

        /// <summary>
        ///     Handles new <see cref="Qualcomm1xEvdoMulticarrierAirLinkSummary" /> messages and calculates EVDO best SINR based on
        ///     that.
        /// </summary>
        /// <param name="msg">
        ///     The message.
        /// </param>
        private void OnQualcomm1xEvdoMulticarrierAirLinkSummaryMessage(Qualcomm1xEvdoMulticarrierAirLinkSummary msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Without an in-context channel number, the multicarrier message is dropped
                // entirely; the single-carrier handler has no such check.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEvdoChannelNumber))
                {
                    // There are four slots indexed by carrier channel id, each starting at 0, so a
                    // carrier without a valid SINR reports 0 rather than being left out.
                    var result = new List<double> { 0, 0, 0, 0 };

                    foreach (var carrierInfo in msg.CarriersInfo)
                    {
                        if (carrierInfo.CarrierId != null)
                        {
                            // ChannelId is used directly as the list index, so ids of 4 or more
                            // fail the bounds check below and are ignored.
                            var carrierId = carrierInfo.CarrierId.ChannelId;
                            var basPredIndex = carrierInfo.BASPInfo.BASPPred;

                            // Each condition guards the indexing: the carrier slot must exist, the
                            // BASP predicted index must fall inside the active set, and that
                            // pilot's filtered SINR must be present and flagged valid.
                            if (carrierId < result.Count
                                && basPredIndex < carrierInfo.ActiveSetPilots.Count
                                && carrierInfo.ActiveSetPilots[basPredIndex].ASPFiltSinr != null
                                && carrierInfo.ActiveSetPilots[basPredIndex].ASPFiltSinr.isValid != 0)
                            {
                                // For example, a dB_x10000 value of 123456 becomes 12.3456 dB.
                                result[carrierId] = carrierInfo.ActiveSetPilots[basPredIndex].ASPFiltSinr.dB_x10000 / 10000.0;
                            }
                        }
                    }

                    // The list is cut to the carrier count of the message: with two carriers,
                    // slots 2 and 3 are removed, so a value stored at slot 3 is lost.
                    if (msg.CarriersInfo.Count < result.Count)
                    {
                        result.RemoveRange(msg.CarriersInfo.Count, result.Count - msg.CarriersInfo.Count);
                    }
                    this.CreateIfChanged(msg.UtcTime, result);
                }
            }
        }

        /// <summary>
        ///     Handles new <see cref="Qualcomm1xEvdoAirLinkSummary" /> messages and calculates EVDO best SINR based on
        ///     that.
        /// </summary>
        /// <param name="msg">
        ///     The message.
        /// </param>
        private void OnQualcomm1xEvdoAirLinkSummary(Qualcomm1xEvdoAirLinkSummary msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the first content entry is used, and an empty Contents list yields null, so
                // nothing is created.
                var content = msg.Contents.FirstOrDefault();
                if (content != null)
                {
                    // BestPredictedAspIndex is treated as one-based: 1 selects element 0, while 0
                    // becomes -1 and is rejected by the range check.
                    var bestPredIndex = content.BestPredictedAspIndex - 1;
                    if (bestPredIndex >= 0 && bestPredIndex < content.ActiveSetPilotSINR.Count)
                    {
                        var result = new List<double>()
                        {
                            content.ActiveSetPilotSINR[bestPredIndex].dB_x10000 / 10000.0
                        };

                        // This is a one-element list, whereas the multicarrier path can produce up
                        // to four elements.
                        this.CreateIfChanged(msg.UtcTime, result);
                    }
                }
            }
        }
    }
}
