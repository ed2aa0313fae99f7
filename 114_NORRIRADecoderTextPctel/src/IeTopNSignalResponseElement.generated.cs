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
	public static class IeTopNSignalResponseElement
	{
		// element IeTopNSignalResponseElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeTopNSignalResponseElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// field CarrierRssi_x100
			formatData.AddField("Carrier RSSI (dBm)", string.Format("{0:f2}", ie.CarrierRssi_x100 / (double)100));

			// field NumberOfSignals
			formatData.AddField("Top N", ie.NumberOfSignals);

			// field NumberOfAntennaPorts
			formatData.AddField("Number Of Antenna Ports", string.Format("({0}) {1}", ie.NumberOfAntennaPorts, NORRIRA.Decoder.Text.Pctel.Tables.ANTENNA_PORTSTable.Lookup(ie.NumberOfAntennaPorts)));

			// field CyclicPrefix
			formatData.AddField("Cyclic Prefix", string.Format("({0}) {1}", ie.CyclicPrefix, NORRIRA.Decoder.Text.Pctel.Tables.CYCLIC_PREFIXTable.Lookup(ie.CyclicPrefix)));
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeTopNSignalResponseElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeTopNSignalResponseElement ie)
		{
			return "Top N Signal Response";
		}
	}
}
