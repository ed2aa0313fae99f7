using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType16_v770ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType16_v770ext_IEs ie, FormatData formatData, TextDecoderContext context) 
		{
			formatData.BeginIE("preDefinedRadioConfiguration", IePreDefRadioConfiguration_v770ext.GetValueText(ie.preDefinedRadioConfiguration));
			IePreDefRadioConfiguration_v770ext.FormatIE(ie.preDefinedRadioConfiguration, formatData, context);
			formatData.EndIE();
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType16_v770ext_IEs ie)
		{
			string ieText = String.Empty;
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType16_v770ext_IEs ie)
		{
			return "SysInfoType16_v770ext_IEs";
		}
	}
}
