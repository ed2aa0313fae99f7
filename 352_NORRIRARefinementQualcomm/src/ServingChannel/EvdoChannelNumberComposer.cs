/*
 * Publishes the EV-DO channel numbers in use, taken from the Qualcomm multicarrier air link
 * summary, but only while the latest known EV-DO revision is valid and equals Rev A. Each accepted
 * message rebuilds the whole list, which is then passed to CreateIfChanged; all other events are
 * left to the base composer task.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerDependency(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvdoChannelNumberComposer : NORRIRA.Refinement.Shared.EvdoChannelNumberComposer
    {
        /// <summary>
        /// At most four distinct channels are kept per message; any further carriers are dropped,
        /// in message order.
        /// </summary>
        private const int MaxCount = 4;
        /// <summary>
        /// The same list is reused across messages and cleared at the start of each accepted one.
        /// </summary>
        private readonly List<CdmaChannelNumber> m_evdoChannelNumbers;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierAirLinkSummary>(
                    msg => msg.IsMessage(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY), OnQualcomm1xEvdoMulticarrierAirLinkSummaryMessage),
                base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoChannelNumberComposer();
        }

        private void OnQualcomm1xEvdoMulticarrierAirLinkSummaryMessage(Qualcomm1xEvdoMulticarrierAirLinkSummary msg)
        {
            // A summary that arrives while the revision is not a valid Rev A leaves the list
            // untouched and creates nothing.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestEvdoRevision) &&
               LatestEvdoRevision.Value == EvdoRevisionValue.RevA)
            {
                if (!msg.TryDecodeMessage())
                {
                    return;
                }

                // Cleared only after a successful decode, so a failed decode keeps the previous
                // list.
                m_evdoChannelNumbers.Clear();

                foreach (var carrierInfoElement in msg.CarriersInfo)
                {
                    // Carriers missing an ID or a channel, or whose channel number is not valid,
                    // are skipped.
                    if (carrierInfoElement.CarrierId != null && carrierInfoElement.CarrierId.Channel != null)
                    {
                        var channelNumber = new CdmaChannelNumber((short)carrierInfoElement.CarrierId.Channel.Channel);
                        if (channelNumber.IsValid)
                        {
                            AddEvdoChannelNumber(channelNumber);
                        }
                    }
                }

                // Created even when no carrier passed the checks and the list is empty.
                CreateIfChanged(msg.UtcTime, m_evdoChannelNumbers);
            }
        }

        private void AddEvdoChannelNumber(CdmaChannelNumber channelNumber)
        {
            // Duplicates are ignored and do not use up one of the four slots.
            if (m_evdoChannelNumbers.Count < MaxCount)
            {
                if (!m_evdoChannelNumbers.Contains(channelNumber))
                {
                    m_evdoChannelNumbers.Add(channelNumber);
                }
            }
        }

        public EvdoChannelNumberComposer()
        {
            m_evdoChannelNumbers = new List<CdmaChannelNumber>();
        }
    }
}
