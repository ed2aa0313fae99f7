using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // InterFreqEventResults 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqEventResults
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqEventResults ie, FormatData formatData, TextDecoderContext context)
        {
            // eventID
            string valueStr_0 = string.Empty;
            valueStr_0 = string.Format("{0}", Tables.EventIDInterFreqTable.Lookup(ie.eventID));
            formatData.AddField(@"eventID", valueStr_0);
            if (ie.OptionalinterFreqCellList != null)
            {
                formatData.BeginIE("interFreqCellList", IeInterFreqCellList.GetValueText(ie.OptionalinterFreqCellList));
                IeInterFreqCellList.FormatIE(ie.OptionalinterFreqCellList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqEventResults ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqEventResults ie)
        {
            return @"InterFreqEventResults";
        }
    }
}
