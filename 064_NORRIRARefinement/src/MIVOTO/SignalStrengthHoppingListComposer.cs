/*
 * Builds a per-carrier GSM signal strength list for the serving cell's hopping list. Incoming
 * hopping-frequency and carrier-to-interference elements are only cached in fields. Downlink block
 * reports without a PDCH base then rebuild the list from those cached values, while channel
 * reports emit an out-of-context value. Block reports produce nothing until a valid
 * carrier-to-interference element has been cached.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.GprsMeasurement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    /// <summary>
    /// This composer calculates carrier specific signal strength
    /// for a carrier hopping list.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.GsmServingCellSignalStrengthHoppingList)]
    [ComposerDependency(InformationElementIdentity.GsmCarrierToInterference)]
    [ComposerDependency(InformationElementIdentity.GsmHoppingFrequency)]
    [ComposerDependency(MessageIdentity.TvpPhBlockReportDL)]
    [ComposerDependency(MessageIdentity.TvpPhPdchBlockReportDl)]
    [ComposerDependency(MessageIdentity.TvpMphChannelReport)]
    public class SignalStrengthHoppingListComposer :
        NORRIRA.Refinement.Shared.SignalStrengthHoppingListComposer
    {
        /// <summary>
        /// Latest hopping list; its order sets the slot order of the output list.
        /// </summary>
        private GsmHoppingFrequency m_hoppingFrequencies;
        /// <summary>
        /// Latest carrier-to-interference element, the source of the per-ARFCN estimates. While it
        /// is null or invalid, block reports produce no output.
        /// </summary>
        private NORRIRA.InformationElement.GsmCarrierToInterference m_carrierToInterference;

        public SignalStrengthHoppingListComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                // Receive MessageIdentity.TvpPhBlockReportDL
                ComposerTaskBuilder.Receive<TvpPhBlockReportDL>(
                    msg => msg.IsMessage(MessageIdentity.TvpPhBlockReportDL), OnTvpPhBlockReportDLMessage),

                // Receive MessageIdentity.TvpPhPdchBlockReportDl
                ComposerTaskBuilder.Receive<TvpPhPdchBlockReportDl>(
                    msg => msg.IsMessage(MessageIdentity.TvpPhPdchBlockReportDl), OnTvpPhPdchBlockReportDlMessage),

                // Receive MessageIdentity.TvpMphChannelReport
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(
                    msg => msg.IsMessage(MessageIdentity.TvpMphChannelReport), OnTvpMphChannelReport),

                ComposerTaskBuilder.Receive<GsmHoppingFrequency>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmHoppingFrequency), OnGsmHoppingFrequency),

                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmCarrierToInterference>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmCarrierToInterference), OnGsmCarrierToInterference),

                BaseComposerTask
            );
        }

        /// <summary>
        /// The new instance starts with both cached fields null.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new SignalStrengthHoppingListComposer();
        }

        private void OnTvpPhBlockReportDLMessage(TvpPhBlockReportDL msg)
        {
            // Reports that carry an optional PDCH base are ignored; only those without one trigger
            // a rebuild.
            if (msg.TryDecodeMessage() && msg.OptionalPdchBase == null)
                UpdateInformationElement(msg.UtcTime);
        }

        private void OnTvpPhPdchBlockReportDlMessage(TvpPhPdchBlockReportDl msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalPdchBase == null)
            {
                UpdateInformationElement(msg.UtcTime);
            }
        }

        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            // A decoded channel report always yields an out-of-context value, whatever is cached.
            if (msg.TryDecodeMessage())
                CreateOutOfContext(msg.UtcTime);
        }

        private void UpdateInformationElement(UtcTime time)
        {
            if (m_carrierToInterference.IsNotNullAndIsValid())
            {
                int carrierCount;

                // A usable hopping list gives one slot per hopping frequency, for example three
                // ARFCNs give three slots. Otherwise there is a single slot.
                if (m_hoppingFrequencies != null && m_hoppingFrequencies.InContext && m_hoppingFrequencies.Value.Count > 0)
                    carrierCount = m_hoppingFrequencies.Value.Count;
                else
                    carrierCount = 1;

                List<GsmSignalStrength> signalStrengths = new List<GsmSignalStrength>();

                // Slots start invalid, so a carrier with no matching valid estimate stays invalid.
                for (int index = 0; index < carrierCount; index++)
                    signalStrengths.Add(GsmSignalStrength.InvalidValue);

                foreach (NORRIRA.Refinement.Utility.GsmCarrierToInterference.Estimate estimate in m_carrierToInterference.Value.EstimatesJoinedTimeslots)
                {
                    if (estimate.Valid)
                    {
                        GsmArfcn arfcn = estimate.Arfcn;
                        GsmSignalStrength signalStrength = estimate.SignalStrength;

                        // With a hopping list, an estimate fills every slot whose ARFCN equals its
                        // own, so a repeated ARFCN gets the same value twice. Without one, each
                        // valid estimate overwrites slot 0 and the last one wins.
                        if (m_hoppingFrequencies != null && m_hoppingFrequencies.InContext && m_hoppingFrequencies.Value.Count > 0)
                        {
                            for (int index = 0; index < carrierCount; index++)
                            {
                                if (m_hoppingFrequencies.IsValid(index) && m_hoppingFrequencies.Value[index].CompareTo(arfcn) == 0)
                                    signalStrengths[index] = signalStrength;
                            }
                        }
                        else
                            signalStrengths[0] = signalStrength;
                    }
                }

                // Only a single invalid slot becomes out of context. With three hopping
                // frequencies and no matching estimate, Create still receives three invalid
                // values.
                if (signalStrengths.Count == 1 && !signalStrengths[0].IsValid)
                    CreateOutOfContext(time);
                else
                    Create(time, signalStrengths);
            }
        }

        /// <summary>
        /// The new element replaces the cached one and takes effect at the next block report.
        /// </summary>
        private void OnGsmHoppingFrequency(GsmHoppingFrequency ie)
        {
            m_hoppingFrequencies = ie;
        }

        private void OnGsmCarrierToInterference(NORRIRA.InformationElement.GsmCarrierToInterference ie)
        {
            m_carrierToInterference = ie;
        }
    }
}
