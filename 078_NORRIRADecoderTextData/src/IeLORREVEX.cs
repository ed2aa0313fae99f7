using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	public static class IeLORREVEX
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeLORREVEX ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// Nothing to do for this IE
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeLORREVEX ie)
		{
			// Value Format
			string value = string.Empty;
			value = string.Format(gnga8s.qfuvok("αϺηϪΨγξίι", 970), ie.@Length);
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeLORREVEX ie)
		{
			return gnga8s.qfuvok("\u0305𐎍𐎓𐎆𐎚𐎎ː𐎙𐎓𐎏𐎚𐎓𐎗𐎟𐎑𐎖𐎛", 44814);
		}
	}
}
