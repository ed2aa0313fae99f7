namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeOptionCode
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeOptionCode ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			//===================================
			// Asn1DerInteger value
			//-------------
			formatData.BeginIE(ie.Value.GetName(), string.Format("Code {0}",NORRIRA.Decoder.Text.Pctel.Tables.OptionCodeTableTable.Lookup((uint)ie.Value.Value)));

			ie.Value.FormatIE(formatData, context);

			formatData.EndIE();
			//===================================
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeOptionCode ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeOptionCode ie)
		{
			return "Option Code";
		}
	}
}
