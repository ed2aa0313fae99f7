namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCCUasMessageDiscard
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeCCUasMessageDiscard ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.IELength);

			formatData.BeginIE("Messages", IeTvpContentArray.GetValueText(ie.Contents));
			IeTvpContentArray.FormatIE(ie.Contents, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeCCUasMessageDiscard ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeCCUasMessageDiscard ie)
		{
			return "CC UAS Message Discard";
		}
	}
}
