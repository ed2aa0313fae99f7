namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewTiming
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeNewTiming ie, FormatData formatData, TextDecoderContext context)
        {
            string fieldValue = string.Empty;
            fieldValue = string.Format("{0}", Tables.EnablingDelayTable.Lookup(ie.enablingDelay));
            formatData.AddField("enablingDelay", fieldValue);
            formatData.BeginIE("ue-dtx-drx-Offset", IeUE_DTX_DRX_Offset.GetValueText(ie.ue_dtx_drx_Offset));
            IeUE_DTX_DRX_Offset.FormatIE(ie.ue_dtx_drx_Offset, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeNewTiming ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeNewTiming ie)
        {
            return "NewTiming";
        }
    }
}
