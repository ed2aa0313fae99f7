using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeACCM
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeACCM ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// Nothing to do for this IE
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeACCM ie)
		{
			// Value Format
			string value = string.Empty;
			value = string.Format(gnga8s.qfuvok("𐎋𐎄𐎍𐎗𐎙𐎚𐎜ˠ𐎀𐎍𐎆𐎓𐎗𐎘𐎜𐎎ˠ𐎎𐎆𐎆𐎚𐎎ˠ𐎚𐎞𐎎𐎚𐎓𐎓𐎎𐎚", 25670), ie.ACCM_B1, ie.ACCM_B2, ie.ACCM_B3, ie.ACCM_B4);
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeACCM ie)
		{
			return gnga8s.qfuvok("𐎂𐎅𐎑𐎅𐎍𐎌𐎝", 33271);
		}
	}
}
