using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
    public static class IeShowIfMessageIsTruncated
	{
			public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeShowIfMessageIsTruncated ie, FormatData formatData, TextDecoderContext context)
		{
				var isSet = ie.OptionalTruncatedMessage != null ? (bool?) true : (bool?) null;
				if ( isSet == true )
				{
					;
				}
			}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeShowIfMessageIsTruncated ie)
		{
			{ 
				;
				;
			};
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeShowIfMessageIsTruncated ie)
		{			
			string name = string.Empty;				
			if (ie.OptionalTruncatedMessage != null)
			{
				name = "Truncated message";
			}
			return name; 
		}

	}
}
