using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
    public static class IeAsn1NormallySmallNonNegativeWholeNumber
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber ie, FormatData formatData, TextDecoderContext context)
		{
			;
			int? smallNumber = ie.OptionalSmallNumber == null ? (int?)null : (int?)ie.OptionalSmallNumber;
			if (smallNumber.HasValue)
			{
				;
			}
			if (ie.OptionalLargeNumber != null)
			{
				;
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber ie)
		{
			;
					
			string valueStr = string.Empty;					
			
			return  valueStr = string.Format("{0}", ie.Value);					

		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber ie)
		{			
			;
			return "";
		}

	}
}
