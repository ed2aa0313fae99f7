/*
 * Derives the GSM frequency band of the serving channel from vendor diagnostic and layer 3
 * messages, extending the shared composer's task with extra receivers. Each band-carrying handler
 * decodes its message and maps the vendor band code and ARFCN to a band through GetQualcommBand. A
 * known band is recorded only if it changed, and an unmappable one marks the band out of context.
 * Handover and assignment commands start a countdown that makes the next two SACCH reports be
 * skipped, and a handover failure clears it. Channel configuration messages set traffic channel
 * bands rather than the BCCH band.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Qualcomm;

using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    /// <summary>
    /// Each dependency attribute lists a message identity that OnActivate also subscribes to, so
    /// adding a handler here needs a matching Receive there.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraRefinementQualcomm)]
    [ComposerDependency(MessageIdentity.QualcommGsmL1ServingCellInfo)]
    [ComposerDependency(MessageIdentity.QualcommGsmRrSacchReport)]
    [ComposerDependency(MessageIdentity.NORRIRA_SERVICE_QAL_GSM_RR_CELL_INFORMATION)]
    [ComposerDependency(MessageIdentity.HandoverNrtCommandGsm)]
    [ComposerDependency(MessageIdentity.QualcommGrrCellReselectionMeasurement)]
    [ComposerDependency((MessageIdentity)34357)]
    [ComposerDependency(MessageIdentity.HandoverFailure)]
    public class FrequencyBandComposer : Shared.ServingChannel.FrequencyBandComposer
    {
        /// <summary>
        /// Number of decoded SACCH reports skipped after a handover or assignment command.
        /// </summary>
        private const int QualcommSacchReportIgnoreAfterHandoverCount = 2;

        /// <summary>
        /// Counts down from QualcommSacchReportIgnoreAfterHandoverCount to zero, and SACCH reports
        /// set the band only while it is zero. It starts at zero, so reports are used from the
        /// first one until a handover or assignment command arrives.
        /// </summary>
        private int QualcommSacchReportCountdownAfterHandover { get; set; }

        /// <summary>
        /// Choice combines the base composer's task with these receivers, and each receiver's
        /// predicate filters on the exact message identity before calling its handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommGsmRrSacchReport>(msg => msg.IsMessage(MessageIdentity.QualcommGsmRrSacchReport), OnQualcommGsmRrSacchReportMessage),
                ComposerTaskBuilder.Receive<QualcommGsmL1ServingCellInfo>(msg => msg.IsMessage(MessageIdentity.QualcommGsmL1ServingCellInfo), OnQualcommGsmL1ServingCellInfoMessage),
                ComposerTaskBuilder.Receive<QualcommGsmRrCellInformation>(msg => msg.IsMessage(MessageIdentity.NORRIRA_SERVICE_QAL_GSM_RR_CELL_INFORMATION), OnQualcommGsmRrCellInformationMessage),
                ComposerTaskBuilder.Receive<QualcommGrrCellReselectionMeasurement>(msg => msg.IsMessage(MessageIdentity.QualcommGrrCellReselectionMeasurement), OnQualcommGrrCellReselectionMeasurementMessage),
                ComposerTaskBuilder.Receive<QualcommGsmRrChannelConfiguration>(msg => msg.IsMessage((MessageIdentity)34357), OnQualcommGsmRrChannelConfigurationMessage),
                ComposerTaskBuilder.Receive<HandoverCommand>(msg => msg.IsMessage(MessageIdentity.HandoverNrtCommandGsm), OnHandoverCommandMessage),
                ComposerTaskBuilder.Receive<HandoverFailure>(msg => msg.IsMessage(MessageIdentity.HandoverFailure), OnHandoverFailureMessage));
        }

        /// <summary>
        /// Only a successfully decoded assignment command restarts the countdown; the base
        /// behaviour is not invoked here.
        /// </summary>
        protected override void OnAssignmentCommand(AssignmentCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Resets counts so we can renew them
                QualcommSacchReportCountdownAfterHandover = QualcommSacchReportIgnoreAfterHandoverCount;
            }
        }


        /// <summary>
        /// Returns a fresh instance, so the countdown starts at zero.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FrequencyBandComposer();
        }

        /// <summary>
        /// Reports that fail to decode neither set a band nor consume the countdown. With the
        /// countdown at 2, the first two decoded reports lower it to 1 and then 0, and only the
        /// third sets the band.
        /// </summary>
        private void OnQualcommGsmRrSacchReportMessage(QualcommGsmRrSacchReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Suppressing reports right after a channel change keeps the previous band from
                // being reapplied, on the reading that early reports may still describe it.
                if (QualcommSacchReportCountdownAfterHandover == 0)
                {
                    // Sets new bands
                    var frequencyBand = GetQualcommBand(msg.ServingBcchArfcn.band, msg.ServingBcchArfcn.channelNumber);
                    if (frequencyBand != null)
                    {
                        CreateFrequencyBandIfChanged(msg.UtcTime, frequencyBand);
                    }
                    else
                    {
                        // A report whose band code GetQualcommBand cannot map marks the band out
                        // of context instead of keeping the previous one.
                        CreateFrequencyBandOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    QualcommSacchReportCountdownAfterHandover--;
                }
            }
        }

        /// <summary>
        /// The countdown does not apply here, so this message updates the band even right after a
        /// handover.
        /// </summary>
        private void OnQualcommGsmL1ServingCellInfoMessage(QualcommGsmL1ServingCellInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Sets new bands
                if (LatestRadioTechnology.IsNotNullAndInContext() && LatestRadioTechnology.Value == RadioTechnology.Gsm)
                {
                    var frequencyBand = GetQualcommBand(msg.Arfcn.band, msg.Arfcn.channelNumber);
                    if (frequencyBand != null)
                    {
                        CreateFrequencyBandIfChanged(msg.UtcTime, frequencyBand);
                    }
                    else
                    {
                        CreateFrequencyBandOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    // Outside GSM, or when the radio technology is unknown or out of context, the
                    // band is marked out of context regardless of the ARFCN.
                    CreateFrequencyBandOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommGsmRrCellInformationMessage(QualcommGsmRrCellInformation msg)
        {
            // The BCCH ARFCN check runs before decoding, so without a known BCCH ARFCN the message
            // is not even decoded.
            if (LatestGsmArfcnBcch.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                // When both CellId and LAC are zero, the message is ignored entirely and the band
                // is neither set nor marked out of context.
                if (msg.CellId != 0 || msg.Lia.Lac != 0)
                {
                    // Sets new bands
                    var frequencyBand = GetQualcommBand(msg.Arfcn.band, msg.Arfcn.channelNumber);
                    if (frequencyBand != null)
                    {
                        CreateFrequencyBandIfChanged(msg.UtcTime, frequencyBand);
                    }
                    else
                    {
                        CreateFrequencyBandOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnQualcommGrrCellReselectionMeasurementMessage(QualcommGrrCellReselectionMeasurement msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Sets new bands
                var frequencyBand = GetQualcommBand(msg.ServingBcchArfcn.band, msg.ServingBcchArfcn.channelNumber);
                if (frequencyBand != null)
                {
                    CreateFrequencyBandIfChanged(msg.UtcTime, frequencyBand);
                }
                else
                {
                    CreateFrequencyBandOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommGsmRrChannelConfigurationMessage(QualcommGsmRrChannelConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Sets new bands
                if (msg.NumDedChan > 0)
                {
                    // The before-configuration takes priority whenever present, and the
                    // after-configuration is used only when it is null.
                    var channelConfig = msg.OptionalBeforeChannelConfig ?? msg.AfterChannelConfig;
                    if (channelConfig != null)
                    {
                        // The query is lazy, so GetQualcommBand runs once per list entry as the
                        // loop below reaches it.
                        IEnumerable<PairedBand> frequencyBands = from data in channelConfig.FreqList_array
                                     select GetQualcommBand(data.band, data.channelNumber);

                        foreach (PairedBand frequencyBand in frequencyBands)
                        {
                            if (frequencyBand != null)
                            {
                                // Every entry in the frequency list is applied in order as a
                                // traffic channel band, so with a hopping list the last entry
                                // decides the final value, and any unmapped entry marks it out of
                                // context on the way.
                                CreateFrequencyBandTchIfChanged(msg.UtcTime, frequencyBand);
                            }
                            else
                            {
                                CreateFrequencyBandTchOutOfContext(msg.UtcTime);
                            }
                        }
                    }
                }
            }
        }

        private void OnHandoverCommandMessage(HandoverCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Resets count so we can renew it
                QualcommSacchReportCountdownAfterHandover = QualcommSacchReportIgnoreAfterHandoverCount;
            }
        }

        private void OnHandoverFailureMessage(HandoverFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Removes count so we can continue setting new bands
                QualcommSacchReportCountdownAfterHandover = 0;
            }
        }

        /// <summary>
        /// Maps a vendor band code to a paired band. Codes 8 to 11 map directly. Code 0 guesses the
        /// band from the ARFCN, and any other code returns null, which callers treat as out of
        /// context.
        /// </summary>
        private PairedBand GetQualcommBand(byte qualcommBand, ushort qualcommArfcnBcch)
        {
            PairedBand frequencyBand = null;
            switch (qualcommBand)
            {
                case 0:
                    {
                        bool extended = true;
                        bool pcs = false;
                        // Code 0 gives no band, so the previous band steers the guess. After 1900
                        // or 850 the guess uses the PCS interpretation without the extended range,
                        // and otherwise, including when no valid band is known, it allows the
                        // extended range and not PCS.
                        if (LatestFrequencyBand != null && LatestFrequencyBand.IsValid() && (LatestFrequencyBand.Value == Gsm.Band1900 || LatestFrequencyBand.Value == Gsm.Band850))
                        {
                            extended = false;
                            pcs = true;
                        }
                        // The unsigned ARFCN is cast to short, so values above 32767 would wrap to
                        // negative.
                        GsmArfcn gsmArfcn = new GsmArfcn((short)qualcommArfcnBcch);
                        frequencyBand = gsmArfcn.GuessFrequencyBand(extended, pcs);
                        break;
                    }
                case 8: // PGSM900
                    frequencyBand = Gsm.BandP900;
                    break;
                case 9: // 1800
                    frequencyBand = Gsm.Band1800;
                    break;
                case 10: // 1900
                    frequencyBand = Gsm.Band1900;
                    break;
                case 11: // 850
                    frequencyBand = Gsm.Band850;
                    break;
            }
            return frequencyBand;
        }
    }
}
