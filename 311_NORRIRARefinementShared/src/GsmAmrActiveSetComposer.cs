/*
 * Derives GSM AMR active-set outputs from the multirate configuration carried by assignment,
 * handover and channel mode modify messages. From that configuration it produces threshold and
 * hysteresis values, C/I limits, and uplink and downlink codec lists. The threshold, hysteresis
 * and C/I limit outputs are marked out of context when the mode becomes idle or the radio
 * technology becomes something other than GSM. Codec lists are rebuilt from a configuration bitmap
 * through per-bandwidth tables that map a bit index to a codec. Subclasses build on
 * BaseComposerTask and can read the last received mode through LatestMode.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using Business;
    using DataModel;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using Decoder.Messages.L3;

    [ComposerDependency(MessageIdentity.INTERNAL_ASSIGNMENT_COMMAND)]
    [ComposerDependency(MessageIdentity.INTERNAL_CHANNEL_MODE_MODIFY)]
    [ComposerDependency(InformationElementIdentity.L3_MODE)]
    [ComposerDependency(MessageIdentity.INTERNAL_HANDOVER_COMMAND)]
    public abstract class GsmAmrActiveSetComposer : NORRIRA.InformationElement.GsmAmrActiveSetComposer
    {
        /// <summary>
        /// Last mode element received, stored even when null or invalid.
        /// </summary>
        private Mode mode;

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Each of the five inputs is sent to its own handler; the three message kinds all
                // end in HandleMultiRateConfiguration.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<AssignmentCommand>(
                        msg => msg.IsMessage(MessageIdentity.INTERNAL_ASSIGNMENT_COMMAND), 
                        this.OnAssignmentCommand),
                    ComposerTaskBuilder.Receive<HandoverCommand>(
                        msg => msg.IsMessage(MessageIdentity.INTERNAL_HANDOVER_COMMAND), 
                        this.OnHandoverCommand),
                    ComposerTaskBuilder.Receive<ChannelModeModify>(
                        msg => msg.IsMessage(MessageIdentity.INTERNAL_CHANNEL_MODE_MODIFY), 
                        this.OnChannelModeModify),
                    ComposerTaskBuilder.Receive<Mode>(
                        ie => ie.IsInformationElement(InformationElementIdentity.L3_MODE), 
                        this.OnMode),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.L3_RADIO_TECHNOLOGY), 
                        this.OnRadioTechnology));
            }
        }

        protected void OnAssignmentCommand(AssignmentCommand msg)
        {
            // Messages that fail to decode are ignored, so no output changes for them.
            if (msg.TryDecodeMessage())
            {
                // The message itself is passed as the time source, so outputs take the message
                // timestamp.
                this.HandleMultiRateConfiguration(msg, msg.OptionalMultiRateConfiguration);
            }
        }

        protected void OnHandoverCommand(HandoverCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.HandleMultiRateConfiguration(msg, msg.OptionalMultiRateConfiguration);
            }
        }

        protected void OnChannelModeModify(ChannelModeModify msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.HandleMultiRateConfiguration(msg, msg.OptionalMultiRateConfiguration);
            }
        }

        /// <summary>
        /// Subclasses can only read this; it is written solely by OnMode.
        /// </summary>
        protected Mode LatestMode
        {
            get
            {
                return this.mode;
            }

            private set
            {
                this.mode = value;
            }
        }

        private void OnMode(Mode ie)
        {
            // The mode is recorded before the validity check, so an invalid mode still replaces
            // the previous one.
            this.LatestMode = ie;

            // Idle clears the four threshold/hysteresis/C/I outputs; the codec list outputs are
            // left untouched here.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value == ModeValue.Idle)
            {
                this.CreateGsmAmrActiveSetUpperCiLimitOutOfContext(ie.UtcTime);
                this.CreateGsmAmrActiveSetLowerCiLimitOutOfContext(ie.UtcTime);
                this.CreateGsmAmrActiveSetThresholdOutOfContext(ie.UtcTime);
                this.CreateGsmAmrActiveSetHysteresisOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Any valid radio technology other than GSM clears the same four outputs.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != IdentityRepository.RadioTechnology.Gsm)
            {
                this.CreateGsmAmrActiveSetUpperCiLimitOutOfContext(ie.UtcTime);
                this.CreateGsmAmrActiveSetLowerCiLimitOutOfContext(ie.UtcTime);
                this.CreateGsmAmrActiveSetThresholdOutOfContext(ie.UtcTime);
                this.CreateGsmAmrActiveSetHysteresisOutOfContext(ie.UtcTime);
            }
        }

        private void HandleMultiRateConfiguration(IIdentifiable time, IeMultiRateConfiguration ie)
        {
            // IE can be null if there is no valid value in the message's information element field (eg. AMR_MANDATORY_VALUE)
            if (ie == null)
            {
                return;
            }

            // Each of the three optional threshold groups sets its hysteresis and threshold
            // together, so a missing group sets neither.
            GsmAmrThresholdAndHysteresisListBuilder thresholdAndHysteresisListBuilder =
                new GsmAmrThresholdAndHysteresisListBuilder();

            if (ie.OptionalTHRESHOLD_1 != null)
            {
                thresholdAndHysteresisListBuilder.SetHysteresis1(ie.OptionalTHRESHOLD_1.hysteresis1);
                thresholdAndHysteresisListBuilder.SetThreshold1(ie.OptionalTHRESHOLD_1.threshold1);
            }

            if (ie.OptionalTHRESHOLD_2 != null)
            {
                thresholdAndHysteresisListBuilder.SetHysteresis2(ie.OptionalTHRESHOLD_2.hysteresis2);
                thresholdAndHysteresisListBuilder.SetThreshold2(ie.OptionalTHRESHOLD_2.threshold2);
            }

            if (ie.OptionalTHRESHOLD_3 != null)
            {
                thresholdAndHysteresisListBuilder.SetHysteresis3(ie.OptionalTHRESHOLD_3.hysteresis3);
                thresholdAndHysteresisListBuilder.SetThreshold3(ie.OptionalTHRESHOLD_3.threshold3);
            }

            // Runs for every non-null configuration, even when none of the three groups was
            // present, passing whatever the builder holds.
            this.CreateOrClearThresholdAndHysteresisAndCiLimits(
                time.UtcTime,
                thresholdAndHysteresisListBuilder.ThresholdsValues,
                thresholdAndHysteresisListBuilder.HysteresisValues);

            // Stays null when neither codec mode set is present; when both are present, the
            // wideband set is assigned last and wins.
            List<int> usedCodecs = null;

            if (ie.OptionalsetOfAmrCodecModesVersion1 != null)
            {
                usedCodecs = GetUsedAmrNbCodecs(ie.OptionalsetOfAmrCodecModesVersion1);
            }

            if (ie.OptionalsetOfAmrCodecModesVersion2 != null)
            {
                usedCodecs = GetUsedAmrWbCodecs(ie.OptionalsetOfAmrCodecModesVersion2);
            }

            // Without a codec set, only the threshold step above takes effect and both codec
            // outputs keep their previous values.
            if (usedCodecs == null)
            {
                return;
            }

            // The same codec list feeds both directions, downlink first.
            this.CreateGsmAmrActiveSetCodecDownlinkIfChanged(time.UtcTime, usedCodecs);
            this.CreateGsmAmrActiveSetCodecUplinkIfChanged(time.UtcTime, usedCodecs);
        }

        /// <summary>
        /// Maps a bit index of the narrowband codec-mode bitmap to a codec: index 0 gives Amr475
        /// and index 7 gives Amr122.
        /// </summary>
        private static class AmrNarrowBandBitIndexToAmrCodecValue
        {
            static AmrNarrowBandBitIndexToAmrCodecValue()
            {
                List<AmrCodecValue> list = new List<AmrCodecValue>();
                list.Add(AmrCodecValue.Amr475);
                list.Add(AmrCodecValue.Amr515);
                list.Add(AmrCodecValue.Amr590);
                list.Add(AmrCodecValue.Amr670);
                list.Add(AmrCodecValue.Amr740);
                list.Add(AmrCodecValue.Amr795);
                list.Add(AmrCodecValue.Amr102);
                list.Add(AmrCodecValue.Amr122);

                Table = list;
            }

            private static readonly List<AmrCodecValue> Table;

            [System.Diagnostics.CodeAnalysis.SuppressMessage(
                "NORRIRA.StyleCopRules.RegionRule",
                "TS1001:CodeWithinRegion",
                Justification = "Reviewed. Suppression is OK here.")]
            internal static AmrCodecValue Lookup(int bitIndex)
            {
                // Any index at or past the table's eight entries gives Unknown; the callers only
                // pass 0 to 7.
                if (bitIndex < Table.Count)
                {
                    return Table[bitIndex];
                }

                return AmrCodecValue.Unknown;
            }
        }

        /// <summary>
        /// The wideband table has only five entries, so bit indices 5 to 7 map to Unknown.
        /// </summary>
        private static class AmrWideBandBitIndexToAmrCodecValue
        {
            static AmrWideBandBitIndexToAmrCodecValue()
            {
                List<AmrCodecValue> list = new List<AmrCodecValue>();
                list.Add(AmrCodecValue.Amr660);
                list.Add(AmrCodecValue.Amr885);
                list.Add(AmrCodecValue.Amr1265);
                list.Add(AmrCodecValue.Amr1585);
                list.Add(AmrCodecValue.Amr2385);

                Table = list;
            }

            private static readonly List<AmrCodecValue> Table;

            [System.Diagnostics.CodeAnalysis.SuppressMessage(
                "NORRIRA.StyleCopRules.RegionRule",
                "TS1001:CodeWithinRegion",
                Justification = "Reviewed. Suppression is OK here.")]
            internal static AmrCodecValue Lookup(int bitIndex)
            {
                // For example, bit 6 is not below the count of 5, so Unknown is returned.
                if (bitIndex < Table.Count)
                {
                    return Table[bitIndex];
                }

                return AmrCodecValue.Unknown;
            }
        }

        private static List<int> GetUsedAmrNbCodecs(IeSetOfAmrCodecModes_SpeechVersion1 setOfAmrCodecModes)
        {
            List<int> codecs = new List<int>();

            // Scanning from bit 7 down orders the list from the highest bit; a bitmap with bits 7,
            // 2 and 0 set gives Amr122, Amr590, Amr475.
            for (int i = 7; i >= 0; i--)
            {
                if (!BitFunctions.IsBitSet((int)setOfAmrCodecModes.AmrCodecModes, (byte)i))
                {
                    continue;
                }

                AmrCodecValue amrCodecValue = AmrNarrowBandBitIndexToAmrCodecValue.Lookup(i);
                // Compares by the enum's numeric order and drops any value ordered above Amr2385.
                if (amrCodecValue <= AmrCodecValue.Amr2385)
                {
                    // Codecs are stored as the enum's integer values.
                    codecs.Add((int)amrCodecValue);
                }
            }

            return codecs;
        }

        private static List<int> GetUsedAmrWbCodecs(IeSetOfAmrCodecModes_SpeechVersion2 setOfAmrCodecModes)
        {
            List<int> codecs = new List<int>();

            // All eight bits are scanned even though only five are mapped; bits 5 to 7 yield
            // Unknown and then face the same Amr2385 comparison.
            for (int i = 7; i >= 0; i--)
            {
                if (!BitFunctions.IsBitSet((int)setOfAmrCodecModes.AmrCodecModes, (byte)i))
                {
                    continue;
                }

                AmrCodecValue amrCodecValue = AmrWideBandBitIndexToAmrCodecValue.Lookup(i);
                if (amrCodecValue <= AmrCodecValue.Amr2385)
                {
                    codecs.Add((int)amrCodecValue);
                }
            }

            return codecs;
        }
    }
}
