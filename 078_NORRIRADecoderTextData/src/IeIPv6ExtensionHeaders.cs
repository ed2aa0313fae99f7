using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeIPv6ExtensionHeaders
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeIPv6ExtensionHeaders ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// Optional fields
			if (ie.OptionalHopByHopOptionsHeader != null)
			{
				formatData.BeginIE(IeHopByHopOptionsHeader.GetName(ie.OptionalHopByHopOptionsHeader), IeHopByHopOptionsHeader.GetValueText(ie.OptionalHopByHopOptionsHeader));
				IeHopByHopOptionsHeader.FormatIE(ie.OptionalHopByHopOptionsHeader, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalDestinationOptionsHeader1 != null)
			{
				formatData.BeginIE(IeDestinationOptionsHeader.GetName(ie.OptionalDestinationOptionsHeader1), IeDestinationOptionsHeader.GetValueText(ie.OptionalDestinationOptionsHeader1));
				IeDestinationOptionsHeader.FormatIE(ie.OptionalDestinationOptionsHeader1, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalRoutingHeader != null)
			{
				formatData.BeginIE(IeRoutingHeader.GetName(ie.OptionalRoutingHeader), IeRoutingHeader.GetValueText(ie.OptionalRoutingHeader));
				IeRoutingHeader.FormatIE(ie.OptionalRoutingHeader, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalFragmentHeader != null)
			{
				formatData.BeginIE(IeFragmentHeader.GetName(ie.OptionalFragmentHeader), IeFragmentHeader.GetValueText(ie.OptionalFragmentHeader));
				IeFragmentHeader.FormatIE(ie.OptionalFragmentHeader, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalAuthenticationHeader != null)
			{
				formatData.BeginIE(IeAuthenticationHeader.GetName(ie.OptionalAuthenticationHeader), IeAuthenticationHeader.GetValueText(ie.OptionalAuthenticationHeader));
				IeAuthenticationHeader.FormatIE(ie.OptionalAuthenticationHeader, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalEncapsulatingSecurityPayloadHeader != null)
			{
				formatData.BeginIE(IeEncapsulatingSecurityPayloadHeader.GetName(ie.OptionalEncapsulatingSecurityPayloadHeader), IeEncapsulatingSecurityPayloadHeader.GetValueText(ie.OptionalEncapsulatingSecurityPayloadHeader));
				IeEncapsulatingSecurityPayloadHeader.FormatIE(ie.OptionalEncapsulatingSecurityPayloadHeader, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalDestinationOptionsHeader2 != null)
			{
				formatData.BeginIE(IeDestinationOptionsHeader.GetName(ie.OptionalDestinationOptionsHeader2), IeDestinationOptionsHeader.GetValueText(ie.OptionalDestinationOptionsHeader2));
				IeDestinationOptionsHeader.FormatIE(ie.OptionalDestinationOptionsHeader2, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeIPv6ExtensionHeaders ie)
		{
			// Value Format
			string value = string.Empty;
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeIPv6ExtensionHeaders ie)
		{
			return gnga8s.qfuvok("𐎉𐎌ː𐎈𐎑𐎏𐎞𐎗𐎔𐏂𐎘𐎌𐎞𐎃𐎜𐎖𐏀𐎚\u0321ϔ𐏆", 33175);
		}
	}
}
