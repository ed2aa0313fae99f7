using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType1_v3a0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType1_v3a0ext_IEs ie, FormatData formatData, TextDecoderContext context) 
		{
			formatData.BeginIE("ue-ConnTimersAndConstants-v3a0ext", IeUE_ConnTimersAndConstants_v3a0ext.GetValueText(ie.ue_ConnTimersAndConstants_v3a0ext));
			IeUE_ConnTimersAndConstants_v3a0ext.FormatIE(ie.ue_ConnTimersAndConstants_v3a0ext, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("ue-IdleTimersAndConstants-v3a0ext", IeUE_IdleTimersAndConstants_v3a0ext.GetValueText(ie.ue_IdleTimersAndConstants_v3a0ext));
			IeUE_IdleTimersAndConstants_v3a0ext.FormatIE(ie.ue_IdleTimersAndConstants_v3a0ext, formatData, context);
			formatData.EndIE();
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType1_v3a0ext_IEs ie)
		{
			string ieText = String.Empty;
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType1_v3a0ext_IEs ie)
		{
			return "SysInfoType1_v3a0ext_IEs";
		}
	}
}
