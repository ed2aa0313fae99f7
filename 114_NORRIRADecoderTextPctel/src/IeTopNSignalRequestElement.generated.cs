#pragma warning disable 0163
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTopNSignalRequestElement
	{
		// element IeTopNSignalRequestElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeTopNSignalRequestElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// field CarrierRssi_x100
			formatData.AddField("Carrier RSSI Threshold (dBm)", string.Format("{0:f2}", ie.CarrierRssi_x100 / (double)100));

			// field NumberOfSignals
			formatData.AddField("Number Of Signals", ie.NumberOfSignals);

			// field NumberOfAntennaPorts
			formatData.AddField("Number Of Antenna Ports", ie.NumberOfAntennaPorts);

			// field CyclicPrefix
			formatData.AddField("Cyclic Prefix", string.Format("({0}) {1}", ie.CyclicPrefix, NORRIRA.Decoder.Text.Pctel.Tables.CYCLIC_PREFIXTable.Lookup(ie.CyclicPrefix)));

			// field NumberOfRXAntennaPorts
			formatData.AddField("NumberOfRXAntennaPorts", ie.NumberOfRXAntennaPorts);
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeTopNSignalRequestElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeTopNSignalRequestElement ie)
		{
			return "Top N Signal Request";
		}
	}
}
