namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRestrictedTrCH
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRestrictedTrCH ie, FormatData formatData, TextDecoderContext context)
        {
            String dl_restrictedTrCh_Type_str = string.Empty;
            dl_restrictedTrCh_Type_str = string.Format("{0}", Tables.DL_TrCH_TypeTable.Lookup(ie.dl_restrictedTrCh_Type));
            formatData.AddField("dl-restrictedTrCh-Type", dl_restrictedTrCh_Type_str);

            formatData.BeginIE("restrictedDL-TrCH-Identity", IeTransportChannelIdentity.GetValueText(ie.restrictedDL_TrCH_Identity));
            IeTransportChannelIdentity.FormatIE(ie.restrictedDL_TrCH_Identity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("allowedTFIList", IeAllowedTFI_List.GetValueText(ie.allowedTFIList));
            IeAllowedTFI_List.FormatIE(ie.allowedTFIList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRestrictedTrCH ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRestrictedTrCH ie)
        {
            return "RestrictedTrCH";
        }
    }
}
