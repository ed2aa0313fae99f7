using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqCellInfoList_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoList_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalremovedIntraFreqCellList != null)
            {
                formatData.BeginIE("removedIntraFreqCellList", ie.OptionalremovedIntraFreqCellList.GetValueText());
                ie.OptionalremovedIntraFreqCellList.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnewIntraFreqCellList != null)
            {
                formatData.BeginIE("newIntraFreqCellList", ie.OptionalnewIntraFreqCellList.GetValueText());
                ie.OptionalnewIntraFreqCellList.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcellsForIntraFreqMeasList != null)
            {
                formatData.BeginIE("cellsForIntraFreqMeasList", ie.OptionalcellsForIntraFreqMeasList.GetValueText());
                ie.OptionalcellsForIntraFreqMeasList.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcSGIntraFreqCellInfoList != null)
            {
                formatData.BeginIE("cSGIntraFreqCellInfoList", ie.OptionalcSGIntraFreqCellInfoList.GetValueText());
                ie.OptionalcSGIntraFreqCellInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalintraFreqSIAcquisition != null)
            {
                formatData.BeginIE("intraFreqSIAcquisition", ie.OptionalintraFreqSIAcquisition.GetValueText());
                ie.OptionalintraFreqSIAcquisition.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoList_r10 ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoList_r10 ie)
        {
            return "IntraFreqCellInfoList_r10";
        }
    }
}
