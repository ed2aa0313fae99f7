using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRB_InformationReconfigList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfigList ie, FormatData formatData, TextDecoderContext context) 
		{
			string ieText = String.Empty;
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("RB-InformationReconfigList", String.Empty);
				foreach(var arrayItem in ie._sequence_1)
				{
					formatData.BeginArrayItem(ieText);
					IeRB_InformationReconfig.FormatIE(arrayItem, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfigList ie)
		{
			string ieText = String.Empty;
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfigList ie)
		{
			return "RB_InformationReconfigList";
		}
	}
}
