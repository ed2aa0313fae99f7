using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // MeasuredResultsOnRACHinterFreq 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredResultsOnRACHinterFreq
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACHinterFreq ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"interFreqCellIndication-SIB11", ie.interFreqCellIndication_SIB11);
            formatData.AddField(@"interFreqCellIndication-SIB12", ie.interFreqCellIndication_SIB12);
            formatData.BeginIE(@"interFreqRACHRepCellsList", IeInterFreqRACHRepCellsList.GetValueText(ie.interFreqRACHRepCellsList));
            IeInterFreqRACHRepCellsList.FormatIE(ie.interFreqRACHRepCellsList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACHinterFreq ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACHinterFreq ie)
        {
            return @"MeasuredResultsOnRACHinterFreq";
        }
    }
}
