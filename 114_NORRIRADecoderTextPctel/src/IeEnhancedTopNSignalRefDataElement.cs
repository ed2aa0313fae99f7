namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeEnhancedTopNSignalRefDataElement
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefDataElement ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalStatus != null)
			{
				formatData.BeginIE(ie.OptionalStatus.GetName(), string.Format("Status {0}",NORRIRA.Decoder.Text.Pctel.Tables.StatusCodesTableTable.Lookup((uint)ie.OptionalStatus.Value)));
				ie.OptionalStatus.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalDataBlocks != null)
			{
				formatData.BeginIE(ie.OptionalDataBlocks.GetName(), ie.OptionalDataBlocks.GetValueText());

				ie.OptionalDataBlocks.FormatIE(formatData, context);

				formatData.EndIE();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefDataElement ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalRefDataElement ie)
		{
			return "Enhanced TopN Signal Ref Data Element";
		}
	}
}
