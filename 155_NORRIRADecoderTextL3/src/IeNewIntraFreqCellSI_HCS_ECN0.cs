namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCellSI_HCS_ECN0
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_HCS_ECN0 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintraFreqCellID != null)
            {
                formatData.BeginIE("intraFreqCellID", IeIntraFreqCellID.GetValueText(ie.OptionalintraFreqCellID));
                IeIntraFreqCellID.FormatIE(ie.OptionalintraFreqCellID, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("cellInfo", IeCellInfoSI_HCS_ECN0.GetValueText(ie.cellInfo));
            IeCellInfoSI_HCS_ECN0.FormatIE(ie.cellInfo, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_HCS_ECN0 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_HCS_ECN0 ie)
        {
            return "NewIntraFreqCellSI_HCS_ECN0";
        }
    }
}
