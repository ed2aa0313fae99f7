using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapUserData
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapUserData ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("RCID", ie.Rcid);
			formatData.AddField("CQICH Allocation IE", ie.CqiChAllocation);
			formatData.AddField("ACK Channel Allocation", ie.AckChAllocation);
			formatData.AddField("Pilot Pattern Applied", ie.PilotPatternApplied);
			formatData.AddField("Preamble Mod Index", ie.PreambleModIndex);
			{
      formatData.BeginIE(IePilotPatternType.GetName(ie.PilotPattern), IePilotPatternType.GetValueText(ie.PilotPattern));	
			IePilotPatternType.FormatIE(ie.PilotPattern, formatData, context);
			formatData.EndIE();
			}
      formatData.BeginIE(IeDlMapAasSdmaEncDataUnion.GetName(ie.EncodingData), IeDlMapAasSdmaEncDataUnion.GetValueText(ie.EncodingData));	
			IeDlMapAasSdmaEncDataUnion.FormatIE(ie.EncodingData, formatData, context);
			formatData.EndIE();
			{
      formatData.BeginIE(IeDlMapCqiChData.GetName(ie.CqiChInfo), IeDlMapCqiChData.GetValueText(ie.CqiChInfo));	
			IeDlMapCqiChData.FormatIE(ie.CqiChInfo, formatData, context);
			formatData.EndIE();
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapUserData ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapUserData ie)
        {
            return "DL-MAP User Data";	
        }
    }
}
