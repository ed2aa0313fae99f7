using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeMagicNumber
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeMagicNumber ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// Nothing to do for this IE
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeMagicNumber ie)
		{
			// Value Format
			string value = string.Empty;
			value = string.Format(gnga8s.qfuvok("𐎋𐎄𐎍𐎗𐎙𐎚𐎜ˠ𐎀𐎍𐎆𐎓𐎗𐎘𐎜𐎎ˠ𐎎𐎆𐎆𐎚𐎎ˠ𐎚𐎞𐎎𐎚𐎓𐎓𐎎𐎚", 25670), ie.MagicNumB1, ie.MagicNumB2, ie.MagicNumB3, ie.MagicNumB4);
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeMagicNumber ie)
		{
			return gnga8s.qfuvok("\u0319𐎆𐎚\u0319𐎗𐎙\u0321ː𐎔𐎒𐎂𐎆𐎌𐎆𐎞𐎝ː𐎛𐎁𐎃𐎄𐎒𐎔", 8583);
		}
	}
}
