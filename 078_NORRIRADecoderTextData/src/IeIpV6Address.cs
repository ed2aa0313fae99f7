using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeIpV6Address
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeIpV6Address ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// Nothing to do for this IE
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeIpV6Address ie)
		{
			// Value Format
			string value = string.Empty;
			value = string.Format(gnga8s.qfuvok("«{0}]", 35185), ie.IpAddress.ToString());
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeIpV6Address ie)
		{
			return gnga8s.qfuvok("\u0304𐎆𐎆𐎌𐎁𐎝𐎎𐎚𐎉ˣ𐎍𐎗𐎄𐎕𐎗𐎘", 56763);
		}
	}
}
