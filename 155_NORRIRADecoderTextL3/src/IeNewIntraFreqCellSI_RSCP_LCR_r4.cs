namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeNewIntraFreqCellSI_RSCP_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_RSCP_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintraFreqCellID != null)
            {
                formatData.BeginIE("intraFreqCellID", IeIntraFreqCellID.GetValueText(ie.OptionalintraFreqCellID));
                ie.OptionalintraFreqCellID.FormatIE(formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("cellInfo", IeCellInfoSI_RSCP_LCR_r4.GetValueText(ie.cellInfo));
            ie.cellInfo.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_RSCP_LCR_r4 ie)
        {
            return string.Empty;
        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_RSCP_LCR_r4 ie)
        {
            return "NewIntraFreqCellSI_RSCP_LCR_r4";
        }
    }
}
