using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGERAN_SystemInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGERAN_SystemInformation ie, FormatData formatData, TextDecoderContext context) 
		{
			string ieText = String.Empty;
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("GERAN-SystemInformation", String.Empty);
				foreach(var arrayItem in ie._sequence_1)
				{
					formatData.BeginArrayItem(ieText);
					IeGERAN_SystemInfoBlock.FormatIE(arrayItem, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGERAN_SystemInformation ie)
		{
			string ieText = String.Empty;
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGERAN_SystemInformation ie)
		{
			return "GERAN_SystemInformation";
		}
	}
}
