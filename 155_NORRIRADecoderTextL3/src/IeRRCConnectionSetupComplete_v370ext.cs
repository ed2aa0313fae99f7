using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionSetupComplete_v370ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v370ext ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.Optionalue_RadioAccessCapability_v370ext != null) {	//Optional
				formatData.BeginIE("ue-RadioAccessCapability-v370ext", IeUE_RadioAccessCapability_v370ext.GetValueText(ie.Optionalue_RadioAccessCapability_v370ext));
				IeUE_RadioAccessCapability_v370ext.FormatIE(ie.Optionalue_RadioAccessCapability_v370ext, formatData, context);
				formatData.EndIE();
			};
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v370ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v370ext ie)
		{
			return "RRCConnectionSetupComplete_v370ext";
		}		
	}
}
