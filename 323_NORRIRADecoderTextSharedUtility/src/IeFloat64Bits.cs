using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
    public static class IeFloat64Bits
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeFloat64Bits ie, FormatData formatData, TextDecoderContext context)
		{
			;
			;
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeFloat64Bits ie)
		{
			;
					
			string valueStr = string.Empty;					
			
			valueStr = string.Format("{0}", ie.RealValue);	
			return valueStr; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeFloat64Bits ie)
		{			
			;
			return "Double Value";
		}

	}
}
