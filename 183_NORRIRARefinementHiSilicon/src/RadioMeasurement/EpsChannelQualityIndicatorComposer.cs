/*
 * Turns HiSilicon CQI messages into EPS channel quality indicator outputs by calling the shared
 * base composer's create methods. The aperiodic and periodic handlers read the rank indicator in
 * each message and pick the rank 1 or rank 2 wideband and subband fields. The R1 and R2 wideband
 * handlers carry no rank themselves, so they rely on the last EPS rank indication element, which
 * the rank handler stores. The CQI info handler reads only the last record, drops the values 127
 * and 255, and builds subband maps keyed by each value's position in its list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using ComposerTaskBuilder = NORRIRA.Refinement.Composer.ComposerTaskBuilder;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(InformationElementIdentity.EpsRankIndication)]
    [ComposerDependency(MessageIdentity.HiSiliconLteAperiodicCqiInformation)]
    [ComposerDependency(MessageIdentity.HisiLtePeriodicCqiInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconCqiInfo)]
    [ComposerDependency(MessageIdentity.R1WbCqiInformation)]
    [ComposerDependency(MessageIdentity.R2WbCqiInformation)]
    public class EpsChannelQualityIndicatorComposer : global::NORRIRA.Refinement.Shared.EpsChannelQualityIndicatorComposer
    {
        /// <summary>
        /// Stays null until the first rank indication element arrives, so the R1 and R2 wideband
        /// handlers drop their messages until then.
        /// </summary>
        private EpsRankIndication LatestEpsRankIndication { set; get; }

        protected override IComposerTask OnActivate()
        {
            // Each receive branch matches one message or element identity to its handler, and
            // BaseComposerTask comes last in the choice.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteAperiodicCqiInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteAperiodicCqiInformation),
                    OnHiSiliconLteAperiodicCqiInformation),
                ComposerTaskBuilder.Receive<HiSiliconLtePeriodicCqiInformation>(
                    msg => msg.IsMessage(MessageIdentity.HisiLtePeriodicCqiInformation),
                    OnHiSiliconLtePeriodicCqiInformation),
                ComposerTaskBuilder.Receive<HiSiliconCqiInfo>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconCqiInfo),
                    OnHiSiliconCqiInfo),
                ComposerTaskBuilder.Receive<R1WbCqiInformation>(
                    msg => msg.IsMessage(MessageIdentity.R1WbCqiInformation),
                    OnR1WbCqiInformation),
                ComposerTaskBuilder.Receive<R2WbCqiInformation>(
                    msg => msg.IsMessage(MessageIdentity.R2WbCqiInformation),
                    OnR2WbCqiInformation),
                ComposerTaskBuilder.Receive<EpsRankIndication>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsRankIndication),
                    OnEpsRankIndication),
                BaseComposerTask
            );
        }

        /// <summary>
        /// Returns this HiSilicon subclass, so a default instance keeps these handlers rather than
        /// only the shared base behaviour.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsChannelQualityIndicatorComposer();
        }

        private void OnHiSiliconLteAperiodicCqiInformation(HiSiliconLteAperiodicCqiInformation msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Rank 1 sends one wideband codeword with null for codeword 1, a codeword 0 subband
            // map and an out-of-context codeword 1 subband. Rank 2 fills both codewords. Any other
            // value, including 0, marks all three outputs out of context.
            switch (msg.AperiodicCqiInformation.RankIndicator)
            {
                case 1:
                    CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, msg.AperiodicCqiInformation.Rank1WidebandCqi, null);

                    CreateEpsChannelQualityIndicatorSubBandCodeword0(
                        msg.UtcTime,
                        GetSubBandCqiValues(msg.AperiodicCqiInformation.Rank1SubbandCqi));
                    CreateEpsChannelQualityIndicatorSubBandCodeword1OutOfContext(msg.UtcTime);

                    break;
                case 2:
                    CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(
                        msg.UtcTime,
                        msg.AperiodicCqiInformation.Rank2WidebandCqiCw0,
                        msg.AperiodicCqiInformation.Rank2WidebandCqiCw1);

                    CreateEpsChannelQualityIndicatorSubBandCodeword0(
                        msg.UtcTime,
                        GetSubBandCqiValues(msg.AperiodicCqiInformation.Rank2SubbandCqiCw0));
                    CreateEpsChannelQualityIndicatorSubBandCodeword1(
                        msg.UtcTime,
                        GetSubBandCqiValues(msg.AperiodicCqiInformation.Rank2SubbandCqiCw1));

                    break;
                default:
                    CreateEpsChannelQualityIndicatorOutOfContext(msg.UtcTime);
                    CreateEpsChannelQualityIndicatorSubBandCodeword0OutOfContext(msg.UtcTime);
                    CreateEpsChannelQualityIndicatorSubBandCodeword1OutOfContext(msg.UtcTime);

                    break;
            }
        }

        private void OnHiSiliconLtePeriodicCqiInformation(HiSiliconLtePeriodicCqiInformation msg)
        {
            // Reports whose type is not Type1 are dropped before the rank switch, so they produce
            // no output, not even out-of-context ones.
            if (!msg.TryDecodeMessage() || msg.PeriodicCqiInformation.CurrentReportType != CurrentReportType.Type1)
                return;

            switch (msg.PeriodicCqiInformation.RankIndicator)
            {
                case 1:
                    CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, msg.PeriodicCqiInformation.Rank1WidebandCqi, null);

                    CreateEpsChannelQualityIndicatorSubBandCodeword0(
                        msg.UtcTime,
                        GetSubBandCqiValues(msg.PeriodicCqiInformation.Rank1SubbandCqi));
                    CreateEpsChannelQualityIndicatorSubBandCodeword1OutOfContext(msg.UtcTime);

                    break;
                case 2:
                    CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, msg.PeriodicCqiInformation.Rank2WidebandCqiCw0, msg.PeriodicCqiInformation.Rank2WidebandCqiCw1);

                    CreateEpsChannelQualityIndicatorSubBandCodeword0(
                        msg.UtcTime,
                        GetSubBandCqiValues(msg.PeriodicCqiInformation.Rank2SubbandCqiCw0));
                    CreateEpsChannelQualityIndicatorSubBandCodeword1(
                        msg.UtcTime,
                        GetSubBandCqiValues(msg.PeriodicCqiInformation.Rank2SubbandCqiCw1));

                    break;
                default:
                    CreateEpsChannelQualityIndicatorOutOfContext(msg.UtcTime);
                    CreateEpsChannelQualityIndicatorSubBandCodeword0OutOfContext(msg.UtcTime);
                    CreateEpsChannelQualityIndicatorSubBandCodeword1OutOfContext(msg.UtcTime);

                    break;
            }
        }

        /// <summary>
        /// Only stores the element and emits nothing; the wideband handlers below read it when
        /// their own messages arrive.
        /// </summary>
        private void OnEpsRankIndication(EpsRankIndication ie) =>
            LatestEpsRankIndication = ie;

        private void OnR2WbCqiInformation(R2WbCqiInformation msg)
        {
            if (!msg.TryDecodeMessage() || !IsNotNullAndInContext(LatestEpsRankIndication))
                return;

            // If the stored rank is anything other than 2, the decoded message is dropped without
            // any output.
            if (LatestEpsRankIndication.Value == 2)
                CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, msg.Rank2WidebandCqiCw0, msg.Rank2WidebandCqiCw1);
        }

        private void OnR1WbCqiInformation(R1WbCqiInformation msg)
        {
            if (!msg.TryDecodeMessage() || !IsNotNullAndInContext(LatestEpsRankIndication))
                return;

            // Mirrors the rank 2 handler: the message is used only when the stored rank is exactly
            // 1, and codeword 1 is passed as null.
            if (LatestEpsRankIndication.Value == 1)
                CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, msg.Rank1WidebandCqi, null);
        }

        /// <summary>
        /// Keys each value by its position without filtering, so [9, 10, 8] becomes {0:9, 1:10,
        /// 2:8} and an empty list gives an empty map.
        /// </summary>
        private static Dictionary<int, int> GetSubBandCqiValues(ReadOnlyCollection<byte> subbandCqiValues)
        {
            var values = new Dictionary<int, int>();
            var i = 0;
            foreach (var val in subbandCqiValues)
            {
                values[i] = val;
                i++;
            }

            return values;
        }

        private void OnHiSiliconCqiInfo(HiSiliconCqiInfo msg)
        {
            // Nothing is emitted when decoding fails or the message holds no records.
            if (!msg.TryDecodeMessage() || msg.CqiRecord.Count <= 0)
                return;

            // Only the last record is used, and any earlier records in the same message are
            // ignored.
            var lastCqiRecord = msg.CqiRecord[msg.CqiRecord.Count - 1];
            // The wideband step runs only when there are exactly two entries, but the subband
            // updates below run in every case. Each entry is checked on its own, so WideCqi [12,
            // 255] gives codeword 0 = 12 and codeword 1 = null.
            if (lastCqiRecord.WideCqi.Count == 2)
            {
                byte? wcqiCw0, wcqiCw1;
                wcqiCw0 = wcqiCw1 = null;
                if (IsValidCqi(lastCqiRecord.WideCqi[0]))
                    wcqiCw0 = (byte)lastCqiRecord.WideCqi[0];
                if (IsValidCqi(lastCqiRecord.WideCqi[1]))
                    wcqiCw1 = (byte)lastCqiRecord.WideCqi[1];

                CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, wcqiCw0, wcqiCw1);
            }

            UpdateCodeword0(msg.UtcTime, lastCqiRecord);
            UpdateCodeword1(msg.UtcTime, lastCqiRecord);
        }

        private static bool IsValidCqi(int cqi)
        {
            // Rejects exactly 127 and 255 and accepts every other integer.
            return cqi != 127 && cqi != 255;
        }

        /// <summary>
        /// Rank 1 reads Rank1BandCqi and rank 2 reads Rank2Code0BandCqi. Rejected entries are
        /// skipped but keep their original index as the key, so [7, 127, 9] becomes {0:7, 2:9}. Any
        /// other rank leaves the map empty.
        /// </summary>
        private void UpdateCodeword0(UtcTime msgTime, HiSiliconCqiInfo.CqiRecordElement element)
        {
            var subbandInfo = new Dictionary<int, int>();
            if (element.RankIndicator == 1)
            {
                for (var j = 0; j < element.Rank1BandCqi.Count; j++)
                {
                    if (IsValidCqi(element.Rank1BandCqi[j]))
                        subbandInfo[j] = element.Rank1BandCqi[j];
                }
            }
            else if (element.RankIndicator == 2)
            {
                for (var j = 0; j < element.Rank2Code0BandCqi.Count; j++)
                {
                    if (IsValidCqi(element.Rank2Code0BandCqi[j]))
                        subbandInfo[j] = element.Rank2Code0BandCqi[j];
                }
            }

            // An empty map, because of an unknown rank, an empty list or all entries rejected,
            // becomes an out-of-context codeword 0 subband instead.
            if (subbandInfo.Count > 0)
                CreateEpsChannelQualityIndicatorSubBandCodeword0(msgTime, subbandInfo);
            else
                CreateEpsChannelQualityIndicatorSubBandCodeword0OutOfContext(msgTime);
        }

        /// <summary>
        /// Only rank 2 touches codeword 1. For rank 1 or any other value nothing is emitted for it
        /// here, while the aperiodic and periodic handlers emit an out-of-context codeword 1 for
        /// rank 1.
        /// </summary>
        private void UpdateCodeword1(UtcTime msgTime, HiSiliconCqiInfo.CqiRecordElement element)
        {
            var subbandInfo = new Dictionary<int, int>();
            if (element.RankIndicator == 2)
            {
                for (var j = 0; j < element.Rank2Code1BandCqi.Count; j++)
                {
                    if (IsValidCqi(element.Rank2Code1BandCqi[j]))
                        subbandInfo[j] = element.Rank2Code1BandCqi[j];
                }

                // Same fallback as codeword 0: all entries rejected or an empty list gives the
                // out-of-context codeword 1 subband.
                if (subbandInfo.Count > 0)
                    CreateEpsChannelQualityIndicatorSubBandCodeword1(msgTime, subbandInfo);
                else
                    CreateEpsChannelQualityIndicatorSubBandCodeword1OutOfContext(msgTime);
            }
        }
    }
}
