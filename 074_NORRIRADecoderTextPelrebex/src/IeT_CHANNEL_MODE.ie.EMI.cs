#pragma warning disable 108
namespace NORRIRA.Decoder.Text.Pelrebex
{
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Messages.Pelrebex;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeT_CHANNEL_MODE
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CHANNEL_MODE ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("channelMode", ie.channelMode);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CHANNEL_MODE ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_CHANNEL_MODE ie)
		{
			return "CHANNEL_MODE";
		}
	}
}
#pragma warning restore 108
