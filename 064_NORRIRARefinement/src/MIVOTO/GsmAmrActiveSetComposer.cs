/*
 * Extends the shared AMR active-set composer with two more message sources. A decoded channel mode
 * report may clear all AMR elements, rebuild threshold and hysteresis lists from up to three
 * downlink limit entries, and emit narrowband or wideband codec lists for each direction. A
 * decoded MPH channel report clears all AMR elements unless it carries a CS dedicated part. Codec
 * lists come from walking an active-codec-set byte from the high bit down and mapping each set bit
 * index through a fixed table. ClearAmrInformationElements is the common reset path for both
 * handlers.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO
{
    /// <summary>
    /// MIVOTO variant of the shared AMR active-set composer. It also reads TVP channel mode
    /// reports for codecs, thresholds and hysteresis, and MPH channel reports to clear everything.
    /// </summary>
    [ComposerDependency(Dependency.UmtsEecReport)]
    [ComposerDependency(Dependency.GsmTvpChannelModeReport)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Emp)]
    public class GsmAmrActiveSetComposer : Shared.GsmAmrActiveSetComposer
    {
        protected override IComposerTask OnActivate()
        {
            // BaseComposerTask stays in the choice so the messages the shared composer handles
            // keep reaching it next to the two MIVOTO reports.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpChannelModeReport>(msg => msg.IsMessage(Dependency.GsmTvpChannelModeReport), OnTvpChannelModeReport),
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(msg => msg.IsMessage(Dependency.UmtsEecReport), OnTvpMphChannelReport));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmAmrActiveSetComposer();
        }

        /// <summary>
        /// Bits are visited from the high index down, so codecs come out in descending bit order;
        /// for example, bits 7 and 0 set give [(int)A122, (int)A475]. If no mapped bit is set, the
        /// list is empty and is still passed on.
        /// </summary>
        static List<int> GetUsedAmrNbCodecs(IeTvpChannelModeReportAmrV1Acs activeCodecSet)
        {
            List<int> amrNbCodecValues = new List<int>();
            for (int bitIndex = BitFunctions.HighBitIndexUInt8; bitIndex >= 0; bitIndex--)
            {
                if (!BitFunctions.IsBitSet(activeCodecSet.AcsNbData, (byte)bitIndex))
                {
                    continue;
                }
                AmrCodecValue codec = AmrNarrowBandBitIndexToAmrCodecValue.Lookup(bitIndex);
                if (codec == AmrCodecValue.Unknown)
                {
                    continue;
                }
                amrNbCodecValues.Add((int)codec);
            }
            return amrNbCodecValues;
        }

        /// <summary>
        /// The wideband table has five entries, so set bits at index 5 and above map to Unknown and
        /// are skipped; for example, bits 6 and 1 set give only [(int)W885].
        /// </summary>
        static List<int> GetUsedAmrWbCodecs(IeTvpChannelModeReportAmrV2Acs setOfAmrCodecModes)
        {
            List<int> amrWbCodecValues = new List<int>();
            for (int bitIndex = BitFunctions.HighBitIndexUInt8; bitIndex >= 0; bitIndex--)
            {
                if (!BitFunctions.IsBitSet(setOfAmrCodecModes.AcsWbData, (byte)bitIndex))
                {
                    continue;
                }
                AmrCodecValue codec = AmrWideBandBitIndexToAmrCodecValue.Lookup(bitIndex);
                if (codec == AmrCodecValue.Unknown)
                {
                    continue;
                }
                amrWbCodecValues.Add((int)codec);
            }
            return amrWbCodecValues;
        }

        void OnTvpChannelModeReport(TvpChannelModeReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            //No Mode
            if (msg.OptionalNoMode != null)
            {
                // The clear happens before the sections below, so the same message can still emit
                // fresh thresholds or codecs at the same time.
                ClearAmrInformationElements(msg.UtcTime);
            }

            //TS 45.008 Adaption Criterion
            if (msg.OptionalAmrV1V2LimitsDownlink != null && msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray != null)
            {
                // A fresh builder is used for each message. With zero entries or more than three,
                // no setter runs, but the create-or-clear call below still gets the builder's
                // unset lists.
                GsmAmrThresholdAndHysteresisListBuilder thresholdAndHysteresisListBuilder = new GsmAmrThresholdAndHysteresisListBuilder();
                switch (msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray.Count)
                {
                    // Entry i always fills slot i+1. Each case sets the highest slot first and
                    // works down to slot 1.
                    case 1:
                        thresholdAndHysteresisListBuilder.SetHysteresis1(msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray[0].Hysteresis);
                        thresholdAndHysteresisListBuilder.SetThreshold1(msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray[0].Threshold);
                        break;
                    case 2:
                        thresholdAndHysteresisListBuilder.SetHysteresis2(msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray[1].Hysteresis);
                        thresholdAndHysteresisListBuilder.SetThreshold2(msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray[1].Threshold);
                        thresholdAndHysteresisListBuilder.SetHysteresis1(msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray[0].Hysteresis);
                        thresholdAndHysteresisListBuilder.SetThreshold1(msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray[0].Threshold);
                        break;
                    case 3:
                        thresholdAndHysteresisListBuilder.SetHysteresis3(msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray[2].Hysteresis);
                        thresholdAndHysteresisListBuilder.SetThreshold3(msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray[2].Threshold);
                        thresholdAndHysteresisListBuilder.SetHysteresis2(msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray[1].Hysteresis);
                        thresholdAndHysteresisListBuilder.SetThreshold2(msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray[1].Threshold);
                        thresholdAndHysteresisListBuilder.SetHysteresis1(msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray[0].Hysteresis);
                        thresholdAndHysteresisListBuilder.SetThreshold1(msg.OptionalAmrV1V2LimitsDownlink.OptionalDlLimitArray[0].Threshold);
                        break;
                }
                CreateOrClearThresholdAndHysteresisAndCiLimits(msg.UtcTime, thresholdAndHysteresisListBuilder.ThresholdsValues, thresholdAndHysteresisListBuilder.HysteresisValues);
            }

            // AMR Codecs
            if (msg.OptionalAmrV1AcsDownlink != null)
            {
                // V1 downlink and V2 downlink feed the same creator. If both are present, the
                // wideband list is passed second.
                CreateGsmAmrActiveSetCodecDownlinkIfChanged(msg.UtcTime, GetUsedAmrNbCodecs(msg.OptionalAmrV1AcsDownlink));
            }
            if (msg.OptionalAmrV1AcsUplink != null)
            {
                CreateGsmAmrActiveSetCodecUplinkIfChanged(msg.UtcTime, GetUsedAmrNbCodecs(msg.OptionalAmrV1AcsUplink));
            }
            if (msg.OptionalAmrV2AcsDownlink != null)
            {
                CreateGsmAmrActiveSetCodecDownlinkIfChanged(msg.UtcTime, GetUsedAmrWbCodecs(msg.OptionalAmrV2AcsDownlink));
            }
            if (msg.OptionalAmrV2AcsUplink != null)
            {
                CreateGsmAmrActiveSetCodecUplinkIfChanged(msg.UtcTime, GetUsedAmrWbCodecs(msg.OptionalAmrV2AcsUplink));
            }
            // A missing type-1 mode or an AMR mode keeps what was just emitted. Any other mode
            // clears everything after the codec lists above were created.
            if (msg.OptionalModeOfType1 == null)
            {
                return;
            }
            if (IeChannelModeExtension.IsModeAmr(msg.OptionalModeOfType1.ChannelMode))
            {
                return;
            }
            ClearAmrInformationElements(msg.UtcTime);
        }

        void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // A CS dedicated part leaves the AMR state as it is. Any other decoded MPH report
            // resets it.
            if (msg.OptionalCSDEDICATED!= null)
            {
                return;
            }
            ClearAmrInformationElements(msg.UtcTime);
        }

        /// <summary>
        /// Marks all six AMR elements out of context at the same time: both codec directions, both
        /// CI limits, threshold and hysteresis.
        /// </summary>
        void ClearAmrInformationElements(UtcTime utcTime)
        {
            CreateGsmAmrActiveSetCodecDownlinkOutOfContext(utcTime);
            CreateGsmAmrActiveSetCodecUplinkOutOfContext(utcTime);
            CreateGsmAmrActiveSetLowerCiLimitOutOfContext(utcTime);
            CreateGsmAmrActiveSetUpperCiLimitOutOfContext(utcTime);
            CreateGsmAmrActiveSetThresholdOutOfContext(utcTime);
            CreateGsmAmrActiveSetHysteresisOutOfContext(utcTime);
        }

        /// <summary>
        /// The list index equals the bit index in AcsNbData: entry 0 is bit 0.
        /// </summary>
        static class AmrNarrowBandBitIndexToAmrCodecValue
        {
            static List<AmrCodecValue> m_table;

            static AmrNarrowBandBitIndexToAmrCodecValue()
            {
                List<AmrCodecValue> table = new List<AmrCodecValue>();
                table.Add(AmrCodecValue.A475);
                table.Add(AmrCodecValue.A515);
                table.Add(AmrCodecValue.A59);
                table.Add(AmrCodecValue.A67);
                table.Add(AmrCodecValue.A74);
                table.Add(AmrCodecValue.A795);
                table.Add(AmrCodecValue.A102);
                table.Add(AmrCodecValue.A122);

                m_table = table;
            }

            public static AmrCodecValue Lookup(int bitIndex)
            {
                // Only the upper bound is checked, since callers count down to 0. Indices past the
                // table give Unknown, which callers skip.
                if (bitIndex >= m_table.Count)
                {
                    return AmrCodecValue.Unknown;
                }
                return m_table[bitIndex];
            }
        }

        /// <summary>
        /// Same scheme as the narrowband table, applied to AcsWbData with five entries.
        /// </summary>
        static class AmrWideBandBitIndexToAmrCodecValue
        {
            static List<AmrCodecValue> m_table;

            static AmrWideBandBitIndexToAmrCodecValue()
            {
                List<AmrCodecValue> table = new List<AmrCodecValue>();

                table.Add(AmrCodecValue.W660);
                table.Add(AmrCodecValue.W885);
                table.Add(AmrCodecValue.W1265);
                table.Add(AmrCodecValue.W1585);
                table.Add(AmrCodecValue.W2385);

                m_table = table;
            }

            public static AmrCodecValue Lookup(int bitIndex)
            {
                if (bitIndex >= m_table.Count)
                {
                    return AmrCodecValue.Unknown;
                }
                return m_table[bitIndex];
            }
        }
    }
}
