namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBcchFooter
    {
        public static void FormatIE(this Messages.IeBcchFooter ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeT_SFN.GetName(ie.sfn), IeT_SFN.GetValueText(ie.sfn));
            IeT_SFN.FormatIE(ie.sfn, formatData, context);
            formatData.EndIE();
            formatData.AddField("crc_flag", ie.crc_flag);
            formatData.BeginIE(IeT_UARFCN.GetName(ie.uarfcn), IeT_UARFCN.GetValueText(ie.uarfcn));
            IeT_UARFCN.FormatIE(ie.uarfcn, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_DL_PSC.GetName(ie.sc), IeT_DL_PSC.GetValueText(ie.sc));
            IeT_DL_PSC.FormatIE(ie.sc, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.IeBcchFooter ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeBcchFooter ie)
        {
            return "IeBcchFooter";
        }
    }
}
