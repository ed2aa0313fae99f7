using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.SharedUtility
{	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]	
    public static class IeIpAddress
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeIpAddress ie, FormatData formatData, TextDecoderContext context)
		{
			;
			if (ie.OptionalnoIpAddress != null)
			{
				formatData.BeginIE("No IP Address", IeDummyIE.GetValueText(ie.OptionalnoIpAddress));
				IeDummyIE.FormatIE(ie.OptionalnoIpAddress, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalipv4Address != null)
			{
				formatData.BeginIE("IPV4 Address", IeIPV4Address.GetValueText(ie.Optionalipv4Address));
				IeIPV4Address.FormatIE(ie.Optionalipv4Address, formatData, context);
				formatData.EndIE();
			}	
			if (ie.Optionalipv6Address != null)
			{
				formatData.BeginIE("IPV6 Address", IeIPV6Address.GetValueText(ie.Optionalipv6Address));
				IeIPV6Address.FormatIE(ie.Optionalipv6Address, formatData, context);
				formatData.EndIE();
			}	
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeIpAddress ie)
		{
			;
					
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeIpAddress ie)
		{			
			;
			return "IP Address";
		}

	}
}
