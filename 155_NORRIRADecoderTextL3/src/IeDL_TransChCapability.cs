using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_TransChCapability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TransChCapability ie, FormatData formatData, TextDecoderContext context)
        {
            string strValue = string.Empty;
            strValue = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.MaxNoBitsTable.Lookup(ie.maxNoBitsReceived)));
            formatData.AddField("maxNoBitsReceived", strValue);
            string strValue1 = string.Empty;
            strValue1 = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.MaxNoBitsTable.Lookup(ie.maxConvCodeBitsReceived)));
            formatData.AddField("maxConvCodeBitsReceived", strValue1);
            formatData.BeginIE("turboDecodingSupport", NORRIRA.Decoder.Text.L3.IeTurboSupport.GetValueText(ie.turboDecodingSupport));
            NORRIRA.Decoder.Text.L3.IeTurboSupport.FormatIE(ie.turboDecodingSupport, formatData, context);
            formatData.EndIE();
            string strValue2 = string.Empty;
            strValue2 = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.MaxSimultaneousTransChsDLTable.Lookup(ie.maxSimultaneousTransChs)));
            formatData.AddField("maxSimultaneousTransChs", strValue2);
            formatData.BeginIE("maxSimultaneousCCTrCH-Count", NORRIRA.Decoder.Text.L3.IeMaxSimultaneousCCTrCH_Count.GetValueText(ie.maxSimultaneousCCTrCH_Count));
            NORRIRA.Decoder.Text.L3.IeMaxSimultaneousCCTrCH_Count.FormatIE(ie.maxSimultaneousCCTrCH_Count, formatData, context);
            formatData.EndIE();
            string strValue3 = string.Empty;
            strValue3 = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.MaxTransportBlocksDLTable.Lookup(ie.maxReceivedTransportBlocks)));
            formatData.AddField("maxReceivedTransportBlocks", strValue3);
            string strValue4 = string.Empty;
            strValue4 = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfTFC_DLTable.Lookup(ie.maxNumberOfTFC)));
            formatData.AddField("maxNumberOfTFC", strValue4);
            string strValue5 = string.Empty;
            strValue5 = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.MaxNumberOfTFTable.Lookup(ie.maxNumberOfTF)));
            formatData.AddField("maxNumberOfTF", strValue5);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TransChCapability ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TransChCapability ie)
        {
            return "DL_TransChCapability";
        }
    }
}
