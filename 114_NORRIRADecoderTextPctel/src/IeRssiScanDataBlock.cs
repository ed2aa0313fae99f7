namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeRssiScanDataBlock
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeRssiScanDataBlock ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalStatus != null)
			{
				formatData.BeginIE(ie.OptionalStatus.GetName(), string.Format("Status {0}",NORRIRA.Decoder.Text.Pctel.Tables.StatusCodesTableTable.Lookup((uint)ie.OptionalStatus.Value)));
				ie.OptionalStatus.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalChannel != null)
			{
				formatData.BeginIE(ie.OptionalChannel.GetName(), ie.OptionalChannel.GetValueText());

				ie.OptionalChannel.FormatIE(formatData, context);

				formatData.EndIE();
			}

			if (ie.OptionalValue != null)
			{
				formatData.BeginIE(ie.OptionalValue.GetName(), ie.OptionalValue.GetValueText());

				ie.OptionalValue.FormatIE(formatData, context);

				formatData.EndIE();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeRssiScanDataBlock ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeRssiScanDataBlock ie)
		{
			return "Rssi Scan Data Block";
		}
	}
}
