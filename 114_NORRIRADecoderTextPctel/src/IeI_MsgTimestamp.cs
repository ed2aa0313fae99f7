namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeI_MsgTimestamp
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeI_MsgTimestamp ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			//===================================
			// Asn1DerUndecodedLengthAndValue value
			//-------------
			formatData.BeginIE(ie.value.GetName(), ie.value.GetValueText());

			ie.value.FormatIE(formatData, context);

			formatData.EndIE();
			//===================================
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeI_MsgTimestamp ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeI_MsgTimestamp ie)
		{
			return "I Msg Timestamp";
		}
	}
}
