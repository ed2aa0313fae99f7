namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_AGCH_Individual
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_AGCH_Individual ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("tS-number", ie.tS_number);

            String channelisation_code_str = string.Empty;
            channelisation_code_str = string.Format("{0}", Tables.DL_TS_ChannelisationCodeTable.Lookup(ie.channelisation_code));
            formatData.AddField("channelisation-code", channelisation_code_str);

            formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType_EDCH.GetValueText(ie.midambleShiftAndBurstType));
            IeMidambleShiftAndBurstType_EDCH.FormatIE(ie.midambleShiftAndBurstType, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_AGCH_Individual ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_AGCH_Individual ie)
        {
            return "E_AGCH_Individual";
        }
    }
}
