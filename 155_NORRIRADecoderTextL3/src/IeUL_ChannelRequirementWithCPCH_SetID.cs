using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_ChannelRequirementWithCPCH_SetID
	{
	 
		/// <summary>
		/// Formats the specified IE onto the formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_ChannelRequirementWithCPCH_SetID ie, FormatData formatData, TextDecoderContext context)
		{
			System.String fieldValue = string.Empty;
			if ( ie._choice_2 == 0 )
			{
				fieldValue = "ul-DPCH-Info";
			}
			else if ( ie._choice_2 == 1 )
			{
				fieldValue = "dummy1";
			}
			else if ( ie._choice_2 == 2 )
			{
				fieldValue = "dummy2";
			}
			else
			{
				fieldValue = "ERROR Unknown choice";
			}
			formatData.AddField("UL-ChannelRequirementWithCPCH-SetID", fieldValue);
			if ( ie.Optionalul_DPCH_Info != null )
			{
				formatData.BeginIE("ul-DPCH-Info", (System.Object)IeUL_DPCH_Info.GetValueText(ie.Optionalul_DPCH_Info));
				IeUL_DPCH_Info.FormatIE(ie.Optionalul_DPCH_Info, formatData, context);
				formatData.EndIE();
			}
			if ( ie.Optionaldummy1 != null )
			{
				formatData.BeginIE("dummy1", (System.Object)IeCPCH_SetInfo.GetValueText(ie.Optionaldummy1));
				IeCPCH_SetInfo.FormatIE(ie.Optionaldummy1, formatData, context);
				formatData.EndIE();
			}
			if ( ie.Optionaldummy2 != null )
			{
				formatData.BeginIE("dummy2", (System.Object)IeCPCH_SetID.GetValueText(ie.Optionaldummy2));
				IeCPCH_SetID.FormatIE(ie.Optionaldummy2, formatData, context);
				formatData.EndIE();
			}
		
		}

		/// <summary>
		/// Returns the string representation of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUL_ChannelRequirementWithCPCH_SetID ie )
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeUL_ChannelRequirementWithCPCH_SetID ie )
		{
			return "UL_ChannelRequirementWithCPCH_SetID";
		}
		
		
	}
}
