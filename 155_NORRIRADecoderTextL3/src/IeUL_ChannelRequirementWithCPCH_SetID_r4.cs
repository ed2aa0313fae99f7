using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_ChannelRequirementWithCPCH_SetID_r4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_ChannelRequirementWithCPCH_SetID_r4 ie, FormatData formatData, TextDecoderContext context) 
		{
			string ieText = String.Empty;
			if(ie._choice_2 == 0)
			{
				ieText = "ul-DPCH-Info";
			}
			else if(ie._choice_2 == 1)
			{
				ieText = "dummy1";
			}
			else if(ie._choice_2 == 2)
			{
				ieText = "dummy2";
			}
			else
			{
				ieText = "ERROR Unknown choice";
			}
			formatData.AddField("UL-ChannelRequirementWithCPCH-SetID-r4", ieText);
			if(ie.Optionalul_DPCH_Info != null)
			{
				formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r4.GetValueText(ie.Optionalul_DPCH_Info));
				IeUL_DPCH_Info_r4.FormatIE(ie.Optionalul_DPCH_Info, formatData, context);
				formatData.EndIE();
			}
			if(ie.Optionaldummy1 != null)
			{
				formatData.BeginIE("dummy1", IeCPCH_SetInfo.GetValueText(ie.Optionaldummy1));
				IeCPCH_SetInfo.FormatIE(ie.Optionaldummy1, formatData, context);
				formatData.EndIE();
			}
			if(ie.Optionaldummy2 != null)
			{
				formatData.BeginIE("dummy2", IeCPCH_SetID.GetValueText(ie.Optionaldummy2));
				IeCPCH_SetID.FormatIE(ie.Optionaldummy2, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_ChannelRequirementWithCPCH_SetID_r4 ie)
		{
			string ieText = String.Empty;
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_ChannelRequirementWithCPCH_SetID_r4 ie)
		{
			return "UL_ChannelRequirementWithCPCH_SetID_r4";
		}
	}
}
