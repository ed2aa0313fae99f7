using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
    public static class IeAsn1OptionalBitmap
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie, FormatData formatData, TextDecoderContext context)
		{
			;
			string a_ValueStr="";
			if(ie.Bitmap!=null)
			{
				formatData.BeginArray("Array",string.Empty);
				
				foreach(byte a_Byte in ie.Bitmap)
				{
					a_ValueStr=string.Format("{0}",a_Byte);
					formatData.BeginArrayItem(a_ValueStr);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}	
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie)
		{
			;
					
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie)
		{			
			;
			return "Bitmap";
		}

	}
}
