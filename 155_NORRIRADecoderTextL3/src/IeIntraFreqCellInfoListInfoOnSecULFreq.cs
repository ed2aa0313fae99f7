using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqCellInfoListInfoOnSecULFreq
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoListInfoOnSecULFreq ie, FormatData formatData, TextDecoderContext context)
        {

            // Optional -  (SEQUENCE)
            if (ie.OptionalremovedIntraFreqCellList != null)
            {
                formatData.BeginIE("removedIntraFreqCellList", IeRemovedIntraFreqCellListOnSecULFreq.GetValueText(ie.OptionalremovedIntraFreqCellList));
                ie.OptionalremovedIntraFreqCellList.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // Optional -  (SEQUENCE)
            if (ie.OptionalnewIntraFreqCellList != null)
            {
                formatData.BeginIE("newIntraFreqCellList", IeNewIntraFreqCellListOnSecULFreq.GetValueText(ie.OptionalnewIntraFreqCellList));
                ie.OptionalnewIntraFreqCellList.FormatIE(formatData, context);
                formatData.EndIE();
            }

            // Optional -  (SEQUENCE)
            if (ie.OptionalcellsForIntraFreqMeasList != null)
            {
                formatData.BeginIE("cellsForIntraFreqMeasList", IeCellsForIntraFreqMeasListOnSecULFreq.GetValueText(ie.OptionalcellsForIntraFreqMeasList));
                ie.OptionalcellsForIntraFreqMeasList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoListInfoOnSecULFreq ie)
        {
            string str = string.Empty;

            return str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoListInfoOnSecULFreq ie)
        {
            return "IntraFreqCellInfoListInfoOnSecULFreq";
        }
    }
}
