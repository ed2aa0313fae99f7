using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
    public static class IeBitString
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeBitString ie, FormatData formatData, TextDecoderContext context)
		{
			;
			string a_valueStr="";
			if(ie.BitArray!=null)
			{
				formatData.BeginArray("Array",string.Empty);
				
				foreach(byte a_byte in ie.BitArray)
				{
					a_valueStr=string.Format("{0}",a_byte);
					formatData.BeginArrayItem(a_valueStr);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeBitString ie)
		{
			;
					
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeBitString ie)
		{			
			;
			return "BitString";
		}

	}
}
