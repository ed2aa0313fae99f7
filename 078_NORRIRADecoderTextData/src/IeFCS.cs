using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeFCS
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeFCS ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// Nothing to do for this IE
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeFCS ie)
		{
			// Value Format
			string value = string.Empty;
			value = string.Format(gnga8s.qfuvok("«{0}]", 35185), ie.FCS);
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeFCS ie)
		{
			return gnga8s.qfuvok("𐎅𐎖𐏀𐎓𐎛𐎏𐎞𐎚𐏆εː𐎓𐏂𐎜𐎝𐎅𐎞𐎎", 24353);
		}
	}
}
