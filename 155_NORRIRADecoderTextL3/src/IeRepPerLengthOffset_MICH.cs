using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRepPerLengthOffset_MICH
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRepPerLengthOffset_MICH ie, FormatData formatData, TextDecoderContext context) 
		{
			string ieText = String.Empty;
			if(ie._choice_2 == 0)
			{
				ieText = "rpp4-2";
			}
			else if(ie._choice_2 == 1)
			{
				ieText = "rpp8-2";
			}
			else if(ie._choice_2 == 2)
			{
				ieText = "rpp8-4";
			}
			else if(ie._choice_2 == 3)
			{
				ieText = "rpp16-2";
			}
			else if(ie._choice_2 == 4)
			{
				ieText = "rpp16-4";
			}
			else if(ie._choice_2 == 5)
			{
				ieText = "rpp32-2";
			}
			else if(ie._choice_2 == 6)
			{
				ieText = "rpp32-4";
			}
			else if(ie._choice_2 == 7)
			{
				ieText = "rpp64-2";
			}
			else if(ie._choice_2 == 8)
			{
				ieText = "rpp64-4";
			}
			else
			{
				ieText = "ERROR Unknown choice";
			}
			formatData.AddField("RepPerLengthOffset-MICH", ieText);
			if(ie.Optionalrpp4_2 != null)
			{
				formatData.AddField("rpp4-2", ie.Optionalrpp4_2);
			}
			if(ie.Optionalrpp8_2 != null)
			{
				formatData.AddField("rpp8-2", ie.Optionalrpp8_2);
			}
			if(ie.Optionalrpp8_4 != null)
			{
				formatData.AddField("rpp8-4", ie.Optionalrpp8_4);
			}
			if(ie.Optionalrpp16_2 != null)
			{
				formatData.AddField("rpp16-2", ie.Optionalrpp16_2);
			}
			if(ie.Optionalrpp16_4 != null)
			{
				formatData.AddField("rpp16-4", ie.Optionalrpp16_4);
			}
			if(ie.Optionalrpp32_2 != null)
			{
				formatData.AddField("rpp32-2", ie.Optionalrpp32_2);
			}
			if(ie.Optionalrpp32_4 != null)
			{
				formatData.AddField("rpp32-4", ie.Optionalrpp32_4);
			}
			if(ie.Optionalrpp64_2 != null)
			{
				formatData.AddField("rpp64-2", ie.Optionalrpp64_2);
			}
			if(ie.Optionalrpp64_4 != null)
			{
				formatData.AddField("rpp64-4", ie.Optionalrpp64_4);
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepPerLengthOffset_MICH ie)
		{
			string ieText = String.Empty;
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRepPerLengthOffset_MICH ie)
		{
			return "RepPerLengthOffset_MICH";
		}
	}
}
