using System;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.LG;
using NORRIRA.Decoder.Text.Internal;

namespace NORRIRA.Decoder.Text.LG
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDmMacHqAckNackItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeDmMacHqAckNackItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Process Index", ie.ProcessIndex);
            formatData.AddField("RxSTI", ie.RxSTI);
            formatData.AddField("New Data Indicator", ie.NewDataIndicator);
            formatData.AddField("K-value", ie.KValue);
            string valueString = string.Empty;
            valueString = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.MacAckResultTable.Lookup(ie.Result));
            formatData.AddField("Result", valueString);
            formatData.AddField("Previous RxSTI", ie.PreviousRxSTI);
            formatData.AddField("Previous New Data Indicator", ie.PreviousNewDataIndicator);
            formatData.AddField("Previous K-value", ie.PreviousKValue);
            string previousValueString = string.Empty;
            previousValueString = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.MacAckResultTable.Lookup(ie.PreviousResult));
            formatData.AddField("Previous Result", previousValueString);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeDmMacHqAckNackItem ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeDmMacHqAckNackItem ie)
        {
            return "DmMacHqAckNackItem";
        }
    }
}
