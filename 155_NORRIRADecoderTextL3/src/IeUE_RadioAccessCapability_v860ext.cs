using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapability_v860ext
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v860ext ie, FormatData formatData, TextDecoderContext context)
		{
	// SEQUENCE
	formatData.BeginIE("ue-RadioAccessCapabBandFDDList3", ie.ue_RadioAccessCapabBandFDDList3.GetValueText());
	ie.ue_RadioAccessCapabBandFDDList3.FormatIE(formatData, context);
	formatData.EndIE();
		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v860ext ie)
		{
            return String.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v860ext ie)
		{
			return "UE_RadioAccessCapability_v860ext";
		}
	}
}
