namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 12.18
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbmsBearerDescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsBearerDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            // Append OptionalmbmsRadioBearerStartingTime if present
            if (ie.OptionalmbmsRadioBearerStartingTime != null)
            {
                formatData.BeginIE("MBMS Radio Bearer Starting Time", IeStartingTime.GetValueText(ie.OptionalmbmsRadioBearerStartingTime));
                IeStartingTime.FormatIE(ie.OptionalmbmsRadioBearerStartingTime, formatData, context);
                formatData.EndIE();
            }

            // Append OptionalfrequencyParameters if present
            if (ie.OptionalfrequencyParameters != null)
            {
                formatData.BeginIE(IeFrequencyParameters.GetName(ie.OptionalfrequencyParameters), IeFrequencyParameters.GetValueText(ie.OptionalfrequencyParameters));
                IeFrequencyParameters.FormatIE(ie.OptionalfrequencyParameters, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("Downlink Timeslot Alloction", IeTimeslotAllocation.GetValueText(ie.downlinkTimeslotAlloction));
            IeTimeslotAllocation.FormatIE(ie.downlinkTimeslotAlloction, formatData, context);
            formatData.EndIE();

            formatData.AddField("Length of MBMS Bearer Identity", ie.LengthofMbmsBearerIdentity);
            formatData.BeginIE(IeMbmsBearerIdentity.GetName(ie.mbmsBearerIdentity), IeMbmsBearerIdentity.GetValueText(ie.mbmsBearerIdentity));
            IeMbmsBearerIdentity.FormatIE(ie.mbmsBearerIdentity, formatData, context);
            formatData.EndIE();

            if (ie.OptionalegprsWindowSize != null)
            {
                formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalegprsWindowSize), IeEgprsWindowSize.GetValueText(ie.OptionalegprsWindowSize));
                IeEgprsWindowSize.FormatIE(ie.OptionalegprsWindowSize, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalTS_ALLOCATION != null)
            {
                formatData.AddField("TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL", ie.OptionalTS_ALLOCATION.TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL);
            }
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsBearerDescriptionStruct ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsBearerDescriptionStruct ie)
        {
            return "MBMS Bearer Description Struct";
        }

    }
}
