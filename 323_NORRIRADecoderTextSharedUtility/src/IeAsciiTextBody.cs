using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
    public static class IeAsciiTextBody
	{
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeAsciiTextBody ie)
		{
			;
					
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeAsciiTextBody ie)
		{			
			;
			return "ASCII Text Body";
		}
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeAsciiTextBody ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddTextBody(ie.Text);		
				}
	}
}
