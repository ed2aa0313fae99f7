namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeAntennaPortCarrierRssi
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeAntennaPortCarrierRssi ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalAntennaPort != null)
			{
				formatData.BeginIE(ie.OptionalAntennaPort.GetName(), string.Format("Antenna Port {0}",ie.OptionalAntennaPort.Value));

				ie.OptionalAntennaPort.FormatIE(formatData, context);

				formatData.EndIE();
			}

			if (ie.OptionalCarrierRssi != null)
			{
				formatData.BeginIE("Carrier Rssi (dBm)", ie.OptionalCarrierRssi.GetValueText());

				ie.OptionalCarrierRssi.FormatIE(formatData, context);

				formatData.EndIE();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeAntennaPortCarrierRssi ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeAntennaPortCarrierRssi ie)
		{
			return "Antenna Port Carrier Rssi";
		}
	}
}
