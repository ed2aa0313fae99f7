using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeExtendedWaitTime
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExtendedWaitTime ie, FormatData formatData, TextDecoderContext context) 
		{
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExtendedWaitTime ie)
		{
			string ieText = String.Empty;
			ieText = String.Format("{0}", ie.ExtendedWaitTime);
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExtendedWaitTime ie)
		{
			return "ExtendedWaitTime";
		}
	}
}
