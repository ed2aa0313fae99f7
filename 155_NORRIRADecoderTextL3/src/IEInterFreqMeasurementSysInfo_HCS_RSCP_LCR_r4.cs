namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqMeasurementSysInfo_HCS_RSCP_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_HCS_RSCP_LCR_r4 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalinterFreqCellInfoSI_List != null)
            {
                formatData.BeginIE("interFreqCellInfoSI-List", IeInterFreqCellInfoSI_List_HCS_RSCP_LCR.GetValueText(ie.OptionalinterFreqCellInfoSI_List));
                IeInterFreqCellInfoSI_List_HCS_RSCP_LCR.FormatIE(ie.OptionalinterFreqCellInfoSI_List, formatData, context);
                formatData.EndIE();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_HCS_RSCP_LCR_r4 ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_HCS_RSCP_LCR_r4 ie)
        {
            return "InterFreqMeasurementSysInfo_HCS_RSCP_LCR_r4";
        }
    }

}
