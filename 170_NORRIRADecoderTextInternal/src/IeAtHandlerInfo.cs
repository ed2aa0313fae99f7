/*
 * Formats a handler-info element as one field that shows the raw code next to its meaning from a
 * lookup table.
 */
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Internal
{
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAtHandlerInfo
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Internal.IeAtHandlerInfo ie, FormatData formatData, TextDecoderContext context)
		{
			// X2 pads to at least two hex digits, so 5 gives 0x05 followed by the table text in
			// parentheses; larger values print more digits.
			formatData.AddField("info", string.Format("0x{0:X2}({1})", ie.info, NORRIRA.Decoder.Text.Internal.Tables.AtInfoTableTable.Lookup(ie.info)));
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Internal.IeAtHandlerInfo ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.Internal.IeAtHandlerInfo ie)
		{
			return "ie_AtHandlerInfo";
		}
	}
}
