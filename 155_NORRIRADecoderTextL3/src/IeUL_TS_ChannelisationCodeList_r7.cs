namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_TS_ChannelisationCodeList_r7
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList_r7 ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string element = string.Empty;
            if (null != ie._sequence_1)
            {
                formatData.BeginArray("UL-TS-ChannelisationCodeList-r7", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList_r7._sequence_1Element element1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(element);
                    string ul_TS_Channelisation_CodeValueText = string.Empty;
                    ul_TS_Channelisation_CodeValueText = string.Format("{0}", UL_TS_ChannelisationCodeTable.Lookup(element1.ul_TS_Channelisation_Code));
                    formatData.AddField("ul-TS-Channelisation-Code", ul_TS_Channelisation_CodeValueText);

                    if (null != element1.Optionalplcch_info)
                    {
                       formatData.BeginIE(@"plcch-info", IePLCCH_Info.GetValueText(element1.Optionalplcch_info));
                       IePLCCH_Info.FormatIE(element1.Optionalplcch_info, formatData, context);
                       formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(
            this NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList_r7 ie)
        {
            return "UL_TS_ChannelisationCodeList_r7";
        }
    }
}
