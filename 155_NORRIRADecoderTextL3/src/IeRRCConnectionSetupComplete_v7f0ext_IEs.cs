using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionSetupComplete_v7f0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v7f0ext_IEs ie, FormatData formatData, TextDecoderContext context) 
		{
			if(ie.Optionalue_RadioAccessCapability != null)
			{
				formatData.BeginIE("ue-RadioAccessCapability", IeUE_RadioAccessCapability_v7f0ext.GetValueText(ie.Optionalue_RadioAccessCapability));
				IeUE_RadioAccessCapability_v7f0ext.FormatIE(ie.Optionalue_RadioAccessCapability, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v7f0ext_IEs ie)
		{
			string ieText = String.Empty;
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v7f0ext_IEs ie)
		{
			return "RRCConnectionSetupComplete_v7f0ext_IEs";
		}
	}
}
