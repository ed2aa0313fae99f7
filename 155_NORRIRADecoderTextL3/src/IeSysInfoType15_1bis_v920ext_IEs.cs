using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType15_1bis_v920ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_1bis_v920ext_IEs ie, FormatData formatData, TextDecoderContext context) 
		{
			formatData.BeginIE("ue-positioning-GANSS-DGANSS-Corrections", IeUE_Positioning_DGANSSCorrections_v920ext.GetValueText(ie.ue_positioning_GANSS_DGANSS_Corrections));
			IeUE_Positioning_DGANSSCorrections_v920ext.FormatIE(ie.ue_positioning_GANSS_DGANSS_Corrections, formatData, context);
			formatData.EndIE();
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_1bis_v920ext_IEs ie)
		{
			string ieText = String.Empty;
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_1bis_v920ext_IEs ie)
		{
			return "SysInfoType15_1bis_v920ext_IEs";
		}
	}
}
