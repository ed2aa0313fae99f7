#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_SHORT_FRAME_NUMBER
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_SHORT_FRAME_NUMBER ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("n32", ie.n32);
			formatData.AddField("n51", ie.n51);
			formatData.AddField("n26", ie.n26);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_SHORT_FRAME_NUMBER ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_SHORT_FRAME_NUMBER ie)
		{
			return "SHORT_FRAME_NUMBER";
		}
	}
}
#pragma warning restore 108
