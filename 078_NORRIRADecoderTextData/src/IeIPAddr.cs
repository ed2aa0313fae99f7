using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeIPAddr
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeIPAddr ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// Nothing to do for this IE
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeIPAddr ie)
		{
			// Value Format
			string value = string.Empty;
			value = string.Format(gnga8s.qfuvok("𐎋𐎄𐎍𐎗𐎙𐎚𐎜ˠ𐎀𐎍𐎆𐎓𐎗𐎘𐎜𐎎ː.ː", 19263), ie.IPAddrB1, ie.IPAddrB2, ie.IPAddrB3, ie.IPAddrB4);
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeIPAddr ie)
		{
			return gnga8s.qfuvok("\u0305𐎍𐎓𐎆𐎚𐎎ˠ𐎓͖𐎝𐎜𐎖𐎟𐎙𐎐ա", 25622);
		}
	}
}
