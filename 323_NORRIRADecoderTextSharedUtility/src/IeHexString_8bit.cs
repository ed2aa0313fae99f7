using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
    public static class IeHexString_8bit
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit ie, FormatData formatData, TextDecoderContext context)
		{
					StringBuilder strBuilder = new StringBuilder();
			if (ie.CharArray != null)
			{
				foreach (byte c in ie.CharArray) // << byte
				{
					string str = string.Empty;
					if (c < 32 || c > 127)
					str = ".";
					else
					str = string.Format("{0}", (char)c);
					strBuilder.Append(str);
				}
			}
			string strText = strBuilder.ToString();
			string strItemText = string.Empty;
			if (ie.CharArray != null)
			{
				formatData.BeginArray("Array", strText);
				foreach (byte c in ie.CharArray)
				{
					if (c < 32 || c > 127)
					strItemText = string.Format("string[{0}]", c);					
					else
					strItemText = string.Format("string[{0}] {1}", c, (char)c);
					formatData.BeginArrayItem(strItemText);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit ie)
		{
			;
					
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit ie)
		{			
			;
			return "Text (hex string)";
		}

	}
}
