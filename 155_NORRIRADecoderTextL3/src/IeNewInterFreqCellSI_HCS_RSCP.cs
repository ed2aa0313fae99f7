using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCellSI_HCS_RSCP
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_HCS_RSCP ie, FormatData formatData, TextDecoderContext context)
        {

            // Optional -  (SEQUENCE)
            if (ie.OptionalinterFreqCellID != null)
            {
                formatData.BeginIE("interFreqCellID", IeInterFreqCellID.GetValueText(ie.OptionalinterFreqCellID));
                ie.OptionalinterFreqCellID.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // Optional -  (SEQUENCE)
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // Mandatory -  (SEQUENCE)
            formatData.BeginIE("cellInfo", IeCellInfoSI_HCS_RSCP.GetValueText(ie.cellInfo));
            ie.cellInfo.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_HCS_RSCP ie)
        {
            string str = string.Empty;

            return str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_HCS_RSCP ie)
        {
            return "NewInterFreqCellSI_HCS_RSCP";
        }
    }
}
