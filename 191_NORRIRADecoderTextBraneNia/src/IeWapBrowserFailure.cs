using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeWapBrowserFailure
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeWapBrowserFailure ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Cause", string.Format("{0} [{1}]", ie.Cause, TvpWapBrowserFailureTypeTable.Lookup(ie.Cause)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeWapBrowserFailure ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeWapBrowserFailure ie)
		{
			return "[WapBrowserFailure]";
		}
	}
}
