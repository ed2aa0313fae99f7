/*
 * Produces EV-DO instantaneous packet error rate values for the inherited EvdoPERInstComposer from
 * two message kinds, using a bad-packet-count information element that it caches between calls.
 * The multicarrier air link summary turns the cached count into one rate per reported carrier, but
 * only while the inherited latest EV-DO revision is RevA. The single-carrier air link summary
 * instead averages the rates of new sequence entries, tracked through previousPerSequence, while
 * LatestEvdoAtState is Tc. Order matters: a multicarrier summary that arrives before any
 * in-context bad-packet count yields nothing.
 */
using NORRIRA.InformationElement;
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System.Collections.Generic;
    using Business;
    using DataModel;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;
    using InformationElement;
    using Refinement.Composer;
    using Refinement.Utility;
    using Shared;

    [ComposerProducerIdentity(ProducerIdentity.NORRIRACellpilotiPhone7D)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoAirLinkSummary)]
    [ComposerDependency(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY)]
    [ComposerDependency(InformationElementIdentity.EvdoBadPacketCount)]
    public class EvdoPerInstComposer : EvdoPERInstComposer
    {
        ///////////////////////////////////////////////////////////////////////////////
        // Fields

        private ushort previousPerSequence;
        /// <summary>
        /// Holds the last bad-packet-count element received, whether or not it is in context; the
        /// multicarrier handler checks its context before using it.
        /// </summary>
        private EvdoBadPacketCount latestEvdoBadPacketCount;

        ///////////////////////////////////////////////////////////////////////////////
        // Overrides

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EvdoBadPacketCount>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoBadPacketCount), OnEvdoBadPacketCount),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierAirLinkSummary>(msg => msg.IsMessage(MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY), OnQualcommEvdoMulticarrierAirLinkSummaryMessage),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoAirLinkSummary>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoAirLinkSummary), OnQualcommEvdoAirLinkSummaryMessage),
                BaseComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EvdoPerInstComposer();
        }

        ///////////////////////////////////////////////////////////////////////////////
        // Event Handlers

        /// <summary>
        /// Handles Qualcomm EVDO bad packetCount.
        /// </summary>
        /// <param name="ie">EvdoBadPacketCount.</param>
        private void OnEvdoBadPacketCount(EvdoBadPacketCount ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                LatestEvdoBadPacketCount = ie;                
                return;
            }

            // An out-of-context element first marks the rate out of context. It is still cached,
            // so later multicarrier summaries see it and are skipped.
            CreateOutOfContext(ie.UtcTime);  
            LatestEvdoBadPacketCount = ie;
        }
        
        /// <summary>
        /// Handles MC 1xEV-DO packet error rate, per carrier.
        /// </summary>
        /// <param name="msg">Qualcomm1xEvdoMulticarrierAirLinkSummary.</param>
        private void OnQualcommEvdoMulticarrierAirLinkSummaryMessage(Qualcomm1xEvdoMulticarrierAirLinkSummary msg)
        {
            if (!LatestEvdoRevision.IsNotNullAndIsValid() || LatestEvdoRevision.Value != EvdoRevisionValue.RevA)
            {
                return;
            }

            if (!msg.TryDecodeMessage() || !LatestEvdoBadPacketCount.IsNotNullAndInContext())
            {
                return;
            }

            // There is one slot per possible carrier, each starting invalid, so a carrier with no
            // usable count keeps an invalid value.
            var values = new List<PercentageValue>
                             {
                                 PercentageValue.InvalidValue,
                                 PercentageValue.InvalidValue,
                                 PercentageValue.InvalidValue,
                                 PercentageValue.InvalidValue
                             };

            foreach (var info in msg.CarriersInfo)
            {
                if (info.CarrierId == null)
                {
                    continue;
                }

                // A channel id of 4 or more has no slot and is skipped.
                byte carrierId = info.CarrierId.ChannelId;
                var nbrBadPackets = LatestEvdoBadPacketCount.ToInt32(carrierId, Unit.None);

                // A count above 16 leaves the slot invalid; otherwise the count is divided by 16,
                // so 4 bad packets give 0.25.
                if (carrierId < values.Count && nbrBadPackets.HasValue && nbrBadPackets.Value <= 16)
                {
                    values[carrierId] = new PercentageValue((double)nbrBadPackets.Value / 16, Unit.Percent);
                }
            }

            // Trims the list to the number of reported carriers, at most 4. A carrier whose
            // channel id is not below that count is dropped.
            int keptCount = System.Math.Min(msg.CarriersInfo.Count, values.Count);
            values.RemoveRange(keptCount, values.Count - keptCount);
            Create(
                msg.UtcTime,
                values.AsReadOnly());                
        }

        /// <summary>
        /// Handles EVDO summary.
        /// </summary>
        /// <param name="msg">Qualcomm1xEvdoAirLinkSummary.</param>
        private void OnQualcommEvdoAirLinkSummaryMessage(Qualcomm1xEvdoAirLinkSummary msg)
        {
            if (msg.TryDecodeMessage() && this.LatestEvdoAtState.IsNotNullAndInContext() && (LatestEvdoAtState.Value == EvdoAtStateValue.Tc))
            {
                int delta;

                double sum = 0.0;
                int count = 0;

                foreach (var ieContent in msg.Contents)
                {                    
                    // An entry whose sequence equals the previous one, or trails it by at most
                    // 1000, is skipped as already seen. A larger drop is accepted, such as 65530
                    // followed by 5, which gives a delta of -65525.
                    delta = ieContent.PER_Sequence - previousPerSequence;
                    if (delta <= 0 && delta >= -1000)
                    {
                        continue;
                    }

                    previousPerSequence = ieContent.PER_Sequence;
                    // The rate is stored scaled by 16384, so 8192 becomes 0.5; accepted entries
                    // are averaged, so 0.5 and 0.25 give 0.375.
                    var per = ieContent.PER_Inst_x16384 / 16384.0;
                    sum += per;
                    ++count;
                }

                // If every entry was skipped, nothing is created, even though the message was in
                // context.
                if (count > 0)
                {
                    Create(msg.UtcTime, 
                           new List<PercentageValue> { new PercentageValue(sum / count, Unit.Percent) }.AsReadOnly());
                }

                return;
            }

            // Reached when decoding fails or when the state is missing, out of context or not Tc.
            CreateOutOfContext(msg.UtcTime);
        }

        ///////////////////////////////////////////////////////////////////////////////
        // Properties

        private EvdoBadPacketCount LatestEvdoBadPacketCount
        {
            get
            {
                return latestEvdoBadPacketCount;
            }

            set
            {
                latestEvdoBadPacketCount = value;
            }
        }
    }
}
