using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3Eps.Tables;
namespace NORRIRA.Decoder.Text.L3Eps
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIPV6adr
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeIPV6adr ie, FormatData formatData, TextDecoderContext context)
		{
			FormatData data = formatData;
			string name = gnga8s.qfuvok("\u007F0î¬Ǒ͋ˀѦ-\u001AÜĕ\u0082", 18519);
			object[] args = new object[4] { ie.part1, ie.part2, ie.part3, ie.part4 };
			data.AddField(name, string.Format(gnga8s.qfuvok("\u007F%ñ\u00AC®±¦ùù®ù®ù¯ù®ù®ù®ù®ùðù®ù®ù®ù®ùðù®ù®ù®ù®ùðù®ù®ù®ù®ù®ù®ù®ð°ðù®ù®ù®ù®ùðù®ù®ù®ù®ùðù®ù®ù®ù®ùðù®ù˸ú\u0001\0Ӵü۫¸į", 43321), args));
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeIPV6adr ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeIPV6adr ie)
		{
			return gnga8s.qfuvok("Ä\u0094¬?¤¨­§", 41029);
		}
	}
}
