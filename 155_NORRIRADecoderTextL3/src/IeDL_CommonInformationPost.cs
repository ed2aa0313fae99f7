namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_CommonInformationPost
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformationPost ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("dl-DPCH-InfoCommon", IeDL_DPCH_InfoCommonPost.GetValueText(ie.dl_DPCH_InfoCommon));
            NORRIRA.Decoder.Text.L3.IeDL_DPCH_InfoCommonPost.FormatIE(ie.dl_DPCH_InfoCommon, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformationPost ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformationPost ie)
        {
            return "DL_CommonInformationPost";
        }
    }
}
