using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapUserData
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapUserData ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("RCID", ie.Rcid);
			formatData.AddField("Power Adjust Increments", ie.PowerAdjustInc);
			formatData.AddField("Pilot Pattern Applied", ie.PilotPatternApplied);
			formatData.AddField("Preamble Mod Index", ie.PreambleModIndex);
			{
      formatData.BeginIE(IePilotPatternType.GetName(ie.PilotPattern), IePilotPatternType.GetValueText(ie.PilotPattern));	
			IePilotPatternType.FormatIE(ie.PilotPattern, formatData, context);
			formatData.EndIE();
			}
      formatData.BeginIE(IeUlMapAasSdmaEncDataUnion.GetName(ie.EncodingData), IeUlMapAasSdmaEncDataUnion.GetValueText(ie.EncodingData));	
			IeUlMapAasSdmaEncDataUnion.FormatIE(ie.EncodingData, formatData, context);
			formatData.EndIE();
			formatData.AddField("Power Adjust x100", ie.PowerAdjust_x100);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapUserData ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapUserData ie)
        {
            return "UL-MAP User Data";	
        }
    }
}
