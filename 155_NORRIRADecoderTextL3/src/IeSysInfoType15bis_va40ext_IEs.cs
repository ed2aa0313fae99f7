using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType15bis_va40ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15bis_va40ext_IEs ie, FormatData formatData, TextDecoderContext context) 
		{
			formatData.BeginIE("ue-positioning-GANSS-ReferenceTime", IeUE_Positioning_GANSS_ReferenceTime_va40ext.GetValueText(ie.ue_positioning_GANSS_ReferenceTime));
			IeUE_Positioning_GANSS_ReferenceTime_va40ext.FormatIE(ie.ue_positioning_GANSS_ReferenceTime, formatData, context);
			formatData.EndIE();
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15bis_va40ext_IEs ie)
		{
			string ieText = String.Empty;
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15bis_va40ext_IEs ie)
		{
			return "SysInfoType15bis_va40ext_IEs";
		}
	}
}
