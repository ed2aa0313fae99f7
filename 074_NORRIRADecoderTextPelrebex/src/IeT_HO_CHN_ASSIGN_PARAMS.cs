namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_HO_CHN_ASSIGN_PARAMS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_HO_CHN_ASSIGN_PARAMS ie, FormatData formatData, TextDecoderContext context)
        {
            // START: Component -> $HOChanAssignParams
            formatData.BeginIE(IeT_CHANNEL_DESCRIPTION.GetName(ie.channelDescrAfterStartingTime), IeT_CHANNEL_DESCRIPTION.GetValueText(ie.channelDescrAfterStartingTime));
            ie.channelDescrAfterStartingTime.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_CHANNEL_MODE.GetName(ie.channelMode), IeT_CHANNEL_MODE.GetValueText(ie.channelMode));
            ie.channelMode.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_MOBILE_ALLOCATION.GetName(ie.freqListAfterStartingTime), IeT_MOBILE_ALLOCATION.GetValueText(ie.freqListAfterStartingTime));
            ie.freqListAfterStartingTime.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_STARTING_TIME.GetName(ie.startingTime), IeT_STARTING_TIME.GetValueText(ie.startingTime));
            ie.startingTime.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_CHANNEL_DESCRIPTION.GetName(ie.channelDescrBeforeStartingTime), IeT_CHANNEL_DESCRIPTION.GetValueText(ie.channelDescrBeforeStartingTime));
            ie.channelDescrBeforeStartingTime.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_MOBILE_ALLOCATION.GetName(ie.freqListBeforeStartingTime), IeT_MOBILE_ALLOCATION.GetValueText(ie.freqListBeforeStartingTime));
            ie.freqListBeforeStartingTime.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_TXPWR.GetName(ie.txPower), IeT_TXPWR.GetValueText(ie.txPower));
            ie.txPower.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_CIPHER_PARAMS.GetName(ie.cipherParams), IeT_CIPHER_PARAMS.GetValueText(ie.cipherParams));
            ie.cipherParams.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_MULTI_SLOT_CFG.GetName(ie.multiSlotConfig), IeT_MULTI_SLOT_CFG.GetValueText(ie.multiSlotConfig));
            ie.multiSlotConfig.FormatIE(formatData, context);
            formatData.EndIE();
            // END: Component -> $HOChanAssignParams
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_HO_CHN_ASSIGN_PARAMS ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_HO_CHN_ASSIGN_PARAMS ie)
        {
            return "HOChanAssignParams";
        }
    }
}
