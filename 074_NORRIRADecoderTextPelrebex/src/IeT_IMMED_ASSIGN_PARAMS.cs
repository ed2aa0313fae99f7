namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_IMMED_ASSIGN_PARAMS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_IMMED_ASSIGN_PARAMS ie, FormatData formatData, TextDecoderContext context)
        {
            // START: Component -> $IMMEDAssignParams
            // START: Component -> $IMMEDStartingTime
            // START: Component -> $IMMEDMobileAllocationsAst
            // START: Component -> $IMMEDMobileAllocationsBefore
            // START: Component -> $IMMEDTimingAdvance
            // START: Component -> $IMMEDChannelMode
            formatData.BeginIE("Ded-Channel-Descr", IeT_CHANNEL_DESCRIPTION.GetValueText(ie.dedChannelDescr));
            ie.dedChannelDescr.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("FreqListAfterStartingTime", IeT_MOBILE_ALLOCATION.GetValueText(ie.freqListAfterStartingTime));
            ie.freqListAfterStartingTime.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("StartingTime", IeT_STARTING_TIME.GetValueText(ie.startingTime));
            ie.startingTime.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("FreqListBeforeStartingTime", IeT_MOBILE_ALLOCATION.GetValueText(ie.freqListBeforeStartingTime));
            ie.freqListBeforeStartingTime.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_TIMING_ADVANCE.GetName(ie.timingAdvance), IeT_TIMING_ADVANCE.GetValueText(ie.timingAdvance));
            ie.timingAdvance.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("Ded-ChannelMode", IeT_MAIO.GetValueText(ie.maio));
            ie.maio.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.AddField("PowerControlIndicator", ie.powerControlIndicator);
            formatData.BeginIE("Ded-RLT", IeT_RADIO_LINK_TIMEOUT.GetValueText(ie.radioLinkTimeout));
            ie.radioLinkTimeout.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.AddField("DTXAllowed", ie.dtxAllowed);
            formatData.BeginIE("Ded-MBR", IeT_MULTIBAND_REPORT.GetValueText(ie.multibandReport));
            ie.multibandReport.FormatIE(formatData, context);
            formatData.EndIE();
            // END: Component -> $IMMEDAssignParams
            // END: Component -> $IMMEDStartingTime
            // END: Component -> $IMMEDMobileAllocationsAst
            // END: Component -> $IMMEDMobileAllocationsBefore
            // END: Component -> $IMMEDTimingAdvance
            // END: Component -> $IMMEDChannelMode
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_IMMED_ASSIGN_PARAMS ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_IMMED_ASSIGN_PARAMS ie)
        {
            return "IMMEDAssignParams";
        }
    }
}
