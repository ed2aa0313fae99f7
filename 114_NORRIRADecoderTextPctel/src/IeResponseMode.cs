namespace NORRIRA.Decoder.Text.Pctel
{
	using System;
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeResponseMode
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeResponseMode ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			//===================================
			// Enum Value value
			//-------------
			string valueText = string.Empty;
			valueText = string.Format("{0}",NORRIRA.Decoder.Text.Pctel.Tables.ResponseModeValueTable.Lookup(ie.Value));

			formatData.AddField("Value", valueText);
			//===================================
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeResponseMode ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeResponseMode ie)
		{
			return "ResponseMode";
		}
	}
}
